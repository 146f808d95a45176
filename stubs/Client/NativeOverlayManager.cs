// Stand-in for the native overlay loader (NativeOverlayManager).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class NativeOverlayManager : MonoBehaviour
{
    public void HideOverlayLoader() => StandIn.Called(this, nameof(HideOverlayLoader));
}
