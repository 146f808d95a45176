// Stand-in for the splash the pot animation (SplashThePotAnimComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class SplashThePotAnimComponent : MonoBehaviour
{
    public void StartAnimation(SplashThePotBean splashThePotBean) => StandIn.Called(this, nameof(StartAnimation), new object[] { splashThePotBean });
}
