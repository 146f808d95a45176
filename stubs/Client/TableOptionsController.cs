// Stand-in for the table options panel (TableOptionsController).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;

public class TableOptionsController : MonoBehaviour
{
    public void ShowStraddleAndRITOptions(bool showStraddle, bool showRIT) => StandIn.Called(this, nameof(ShowStraddleAndRITOptions), showStraddle, showRIT);
    public void UpdateAutoRebuyToggle(bool isOn) => StandIn.Called(this, nameof(UpdateAutoRebuyToggle), isOn);
    public void UpdateRunItTwiceBtnToggle(bool isOn) => StandIn.Called(this, nameof(UpdateRunItTwiceBtnToggle), isOn);
    public void UpdateSitOutAllTablesNextBBToggle(bool isOn) => StandIn.Called(this, nameof(UpdateSitOutAllTablesNextBBToggle), isOn);
    public void UpdateSitOutAllTablesNextHandToggle(bool isOn) => StandIn.Called(this, nameof(UpdateSitOutAllTablesNextHandToggle), isOn);
    public void UpdateSitoutToggle(bool isOn) => StandIn.Called(this, nameof(UpdateSitoutToggle), isOn);
    public void UpdateStraddleToggle(bool isOn) => StandIn.Called(this, nameof(UpdateStraddleToggle), isOn);
    public void UpdateTournamentOptions() => StandIn.Called(this, nameof(UpdateTournamentOptions));
}
