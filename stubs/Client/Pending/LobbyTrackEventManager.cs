// Stand-in for the lobby's analytics events (LobbyTrackEventManager), which issue 10 writes; delete this file when it lands.
using _PROJECT_NEW.Scripts.LobbyUtils.Params;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;

namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    public static class LobbyTrackEventManager
    {
        public static void TableReconnected(TableReconnectedGAParams gaParams) => StandIn.Called(typeof(LobbyTrackEventManager), nameof(TableReconnected), new object[] { gaParams });
        public static void ReBuySuccessful(AutoRebuyGAParam gaParam) => StandIn.Called(typeof(LobbyTrackEventManager), nameof(ReBuySuccessful), new object[] { gaParam });
        public static void SeatSelected() => StandIn.Called(typeof(LobbyTrackEventManager), nameof(SeatSelected));
        public static void SplashHistoryIconClicked() => StandIn.Called(typeof(LobbyTrackEventManager), nameof(SplashHistoryIconClicked));
        public static void TopUpIconClicked() => StandIn.Called(typeof(LobbyTrackEventManager), nameof(TopUpIconClicked));
    }
}
