// Stand-in for the table's toast notifications (GenericNotificationComponent): remembers the last
// message and its kind, and puts a custom notification prefab under itself.
using UnityEngine;

namespace _PROJECT_NEW.Overlays
{
    public class GenericNotificationComponent : GenericMonoSingleton<GenericNotificationComponent>
    {
        public enum NotificationType
        {
            Info,
            Error
        }

        public string lastMessage;
        public NotificationType lastType;

        public void ShowNotification(string message, NotificationType type)
        {
            lastMessage = message;
            lastType = type;
            Debug.Log($"[Notification] {type}: {message}");
        }

        public GameObject ShowCustom(GameObject notificationPrefab) => Instantiate(notificationPrefab, transform);
    }
}
