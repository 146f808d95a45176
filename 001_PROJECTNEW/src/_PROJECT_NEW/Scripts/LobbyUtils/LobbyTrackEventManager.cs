using _PROJECT_NEW.Scripts.UnityUtils;

namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    /// <summary>
    /// The table's analytics events, handed to the lobby that tracks them.
    /// </summary>
    public static class LobbyTrackEventManager
    {
        public static void HudStatsTagClicked() => Track("hud_stats_tag_clicked", string.Empty);

        public static void TableHudAicPowerUpInfoClicked(bool isSelfPlayer) => Track("table_hud_aic_power_up_info_clicked", "isSelfPlayer=" + isSelfPlayer);

        private static void Track(string eventName, string properties)
        {
            UnityLogger.Instance.Log("[LobbyTrackEvent] " + eventName + " " + properties);
        }
    }
}
