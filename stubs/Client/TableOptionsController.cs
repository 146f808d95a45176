// Stand-in for the table options panel (TableOptionsController).
using UnityEngine;

public class TableOptionsController : MonoBehaviour
{
    public void ShowStraddleAndRITOptions(bool showStraddle, bool showRIT) => StandIn.Called(this, nameof(ShowStraddleAndRITOptions), showStraddle, showRIT);
    public void UpdateAutoRebuyToggle(bool isOn) => StandIn.Called(this, nameof(UpdateAutoRebuyToggle), new object[] { isOn });
    public void UpdateRunItTwiceBtnToggle(bool isOn) => StandIn.Called(this, nameof(UpdateRunItTwiceBtnToggle), new object[] { isOn });
    public void UpdateSitOutAllTablesNextBBToggle(bool isOn) => StandIn.Called(this, nameof(UpdateSitOutAllTablesNextBBToggle), new object[] { isOn });
    public void UpdateSitOutAllTablesNextHandToggle(bool isOn) => StandIn.Called(this, nameof(UpdateSitOutAllTablesNextHandToggle), new object[] { isOn });
    public void UpdateSitoutToggle(bool isOn) => StandIn.Called(this, nameof(UpdateSitoutToggle), new object[] { isOn });
    public void UpdateStraddleToggle(bool isOn) => StandIn.Called(this, nameof(UpdateStraddleToggle), new object[] { isOn });
    public void UpdateTournamentOptions() => StandIn.Called(this, nameof(UpdateTournamentOptions));
}
