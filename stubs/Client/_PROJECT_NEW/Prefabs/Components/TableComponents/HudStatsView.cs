// Stand-in for the HUD stats view (a screen of its own): counts the AIC refreshes it is asked for.
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class HudStatsView : MonoBehaviour
    {
        public int AicDataRefreshCount;

        public void SetHudStatsAICData() => AicDataRefreshCount++;
    }
}
