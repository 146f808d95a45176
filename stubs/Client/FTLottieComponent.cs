// Stand-in for the final-table animation (FTLottieComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class FTLottieComponent : MonoBehaviour
{
    public void ShowFTLottie() => StandIn.Called(this, nameof(ShowFTLottie));
}
