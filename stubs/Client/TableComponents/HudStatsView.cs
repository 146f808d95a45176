// Stand-in for the table's HudStatsView (the HUD stats panel, a whole feature): answers the user id
// of the selected panel that a scene or test set.
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class HudStatsView : MonoBehaviour
    {
        public int selectedUserId;

        public int GetSelectHudStatsUserId() => selectedUserId;
        public void SetHudStatsAICData() => StandIn.Called(this, nameof(SetHudStatsAICData));
        public bool isEnabled;
        public bool isDaysDropdownChanged;
        public void Initialize(string listType) => StandIn.Called(this, nameof(Initialize), new object[] { listType });
        public void ReloadStatsFromResponse(_PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels.HudStatsResponse response) => StandIn.Called(this, nameof(ReloadStatsFromResponse), new object[] { response });
        public void SetSkillScoreDataPojo(_PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.SkillScoreDataPojo.Root data) => StandIn.Called(this, nameof(SetSkillScoreDataPojo), new object[] { data });
        public void SetStatsFromActivePlayer(bool isFirstLoad) => StandIn.Called(this, nameof(SetStatsFromActivePlayer), new object[] { isFirstLoad });
        public void SetTrophyCabinetData(_PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels.OpponentTrophiesResponse data) => StandIn.Called(this, nameof(SetTrophyCabinetData), new object[] { data });
        public void UpdateActionMultiplierData(_PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels.ActionMultiplierResponse data) => StandIn.Called(this, nameof(UpdateActionMultiplierData), new object[] { data });
        public void UpdateBadBeats(_PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels.BadBeatResponse data) => StandIn.Called(this, nameof(UpdateBadBeats), new object[] { data });
    }
}
