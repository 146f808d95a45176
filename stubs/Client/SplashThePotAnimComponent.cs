// Stand-in for the splash the pot animation (SplashThePotAnimComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class SplashThePotAnimComponent : MonoBehaviour
{
    public void StartAnimation(SplashThePotBean splashThePotBean) => StandIn.Called(this, nameof(StartAnimation), new object[] { splashThePotBean });
}
