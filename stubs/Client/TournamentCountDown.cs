// Stand-in for the tournament start count-down (TournamentCountDown).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class TournamentCountDown : MonoBehaviour
{
    public void ShowPopup(int countDownTime) => StandIn.Called(this, nameof(ShowPopup), new object[] { countDownTime });
}
