// Stand-in for the client's notification toasts (UI): logs and keeps the last notification it was
// asked to show; a top-up's notification plays the table's top-up animation.
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Overlays;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using UnityEngine;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    public static class NotificationHandler
    {
        public static string LastMessage;
        public static GenericNotificationComponent.NotificationType LastType;

        public static void ShowNotification(string message,
            GenericNotificationComponent.NotificationType type = GenericNotificationComponent.NotificationType.Tickets,
            float duration = 3f, string title = null)
        {
            LastMessage = message;
            LastType = type;
            Debug.Log($"[Notification] {type}: {message}");
        }
        public static void ShowOffloadChipsEligibleNotification(OffloadChipsMessageBean offloadChipsMessageBean) => StandIn.Called(typeof(NotificationHandler), nameof(ShowOffloadChipsEligibleNotification), new object[] { offloadChipsMessageBean });
        public static void ShowTopUpNotification(TopupBean topupBean)
        {
            StandIn.Called(typeof(NotificationHandler), nameof(ShowTopUpNotification), new object[] { topupBean });
            GameModal.Instance.PlayTopUpSuccessAnimation();
        }
    }
}
