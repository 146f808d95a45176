// Stand-in for the notification view (GenericNotificationComponent).
using UnityEngine;

namespace VGExtension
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
        public GameObject ShowCustom(GameObject prefab)
        {
            StandIn.Called(this, nameof(ShowCustom), prefab);
            return Instantiate(prefab);
        }
    }
}
