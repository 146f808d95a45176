// Stand-in for the notifications (NotificationHandler).
using PBCommon.TableEvents.Model;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    public static class NotificationHandler
    {
        public static void ShowNotification(string message, VGExtension.GenericNotificationComponent.NotificationType type, float duration = 3f) => StandIn.Called(typeof(NotificationHandler), nameof(ShowNotification), message, type, duration);
        public static void ShowOffloadChipsEligibleNotification(OffloadChipsMessageBean offloadChipsMessageBean) => StandIn.Called(typeof(NotificationHandler), nameof(ShowOffloadChipsEligibleNotification), new object[] { offloadChipsMessageBean });
        public static void ShowTopUpNotification(TopupBean topupBean) => StandIn.Called(typeof(NotificationHandler), nameof(ShowTopUpNotification), new object[] { topupBean });
    }
}
