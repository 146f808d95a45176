// Stand-in for the lobby's analytics (LobbyTrackEventManager): logs each event.
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Scripts.LobbyUtils.Params;
using UnityEngine;

namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    public static class LobbyTrackEventManager
    {
        private static void Track(string eventName, object eventParams = null)
        {
            Debug.Log($"[Analytics] {eventName}");
        }

        public static void GameMenuTopUpClicked(object eventParams) => Track(nameof(GameMenuTopUpClicked), eventParams);
        public static void SeatSelected() => Track(nameof(SeatSelected));
        public static void Buyin(decimal amount) => Track(nameof(Buyin), amount);
        public static void BuyInPopUpCounter() => Track(nameof(BuyInPopUpCounter));
        public static void BuyInModalClicked() => Track(nameof(BuyInModalClicked));
        public static void ThrowableClicked(object eventParams) => Track(nameof(ThrowableClicked), eventParams);
        public static void SplashHistoryIconClicked() => Track(nameof(SplashHistoryIconClicked));
        public static void TableReconnected(TableReconnectedGAParams gaParams) => Track(nameof(TableReconnected), gaParams);
        public static void ReBuySuccessful(AutoRebuyGAParam gaParam) => Track(nameof(ReBuySuccessful), gaParam);
        public static void TopUpIconClicked() => Track(nameof(TopUpIconClicked));
        public static void HudStatsTagClicked() => Track(nameof(HudStatsTagClicked));
        public static void TableHudAicPowerUpInfoClicked(bool isSelfPlayer) => Track(nameof(TableHudAicPowerUpInfoClicked), isSelfPlayer);
    }
}
