// Stand-in for the client's notification toasts (UI): logs and keeps the last notification it was
// asked to show.
using _PROJECT_NEW.Overlays;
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
    }
}
