// Stand-in for the table's HudStatsView (the HUD stats panel, a whole feature): answers the user id
// of the selected panel that a scene or test set.
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class HudStatsView : MonoBehaviour
    {
        public int selectedUserId;
        public int AicDataRefreshCount;

        public int GetSelectHudStatsUserId() => selectedUserId;
        public void SetHudStatsAICData() => AicDataRefreshCount++;
    }
}
