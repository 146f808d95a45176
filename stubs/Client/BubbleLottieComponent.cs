// Stand-in for the bubble animation (BubbleLottieComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class BubbleLottieComponent : MonoBehaviour
{
    public void ShowLottie() => StandIn.Called(this, nameof(ShowLottie));
    public void StopLottie() => StandIn.Called(this, nameof(StopLottie));
}
