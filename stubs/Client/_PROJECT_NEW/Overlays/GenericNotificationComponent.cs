// Stand-in for the table's notification toast (UI): the notification kinds the client names.
using UnityEngine;

namespace _PROJECT_NEW.Overlays
{
    public class GenericNotificationComponent : MonoBehaviour
    {
        public enum NotificationType
        {
            Tickets
        }
    }
}
