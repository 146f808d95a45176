// Stand-in for the HUD statistics view (HudStatsView).
using UnityEngine;

public class HudStatsView : MonoBehaviour
{
    public bool isEnabled;
    public bool isDaysDropdownChanged;
    public void Initialize(string listType) => StandIn.Called(this, nameof(Initialize), new object[] { listType });
    public void ReloadStatsFromResponse(_PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.HudStatsResponse response) => StandIn.Called(this, nameof(ReloadStatsFromResponse), new object[] { response });
    public void SetSkillScoreDataPojo(_PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.SkillScoreDataPojo.Root data) => StandIn.Called(this, nameof(SetSkillScoreDataPojo), new object[] { data });
    public void SetStatsFromActivePlayer(bool isFirstLoad) => StandIn.Called(this, nameof(SetStatsFromActivePlayer), new object[] { isFirstLoad });
    public void SetTrophyCabinetData(_PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.OpponentTrophiesResponse data) => StandIn.Called(this, nameof(SetTrophyCabinetData), new object[] { data });
    public void UpdateActionMultiplierData(_PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.ActionMultiplierResponse data) => StandIn.Called(this, nameof(UpdateActionMultiplierData), new object[] { data });
    public void UpdateBadBeats(_PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.BadBeatResponse data) => StandIn.Called(this, nameof(UpdateBadBeats), new object[] { data });
    public void SetHudStatsAICData() => StandIn.Called(this, nameof(SetHudStatsAICData));
}
