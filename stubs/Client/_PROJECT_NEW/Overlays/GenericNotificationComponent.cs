// Stand-in for the table's notification toast (UI): the notification kinds the client names.
using UnityEngine;

namespace _PROJECT_NEW.Overlays
{
    public class GenericNotificationComponent : GenericMonoSingleton<GenericNotificationComponent>
    {
        public enum NotificationType
        {
            Maintenance,
            Error,
            Success,
            Tickets
        }

        public GameObject ShowCustom(GameObject notificationPrefab) => Instantiate(notificationPrefab, transform);
    }
}
