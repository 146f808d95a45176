// Stand-in for the winner modal (WinnerModalComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class WinnerModalComponent : MonoBehaviour
{
    public void HideWinnerModal() => StandIn.Called(this, nameof(HideWinnerModal));
}
