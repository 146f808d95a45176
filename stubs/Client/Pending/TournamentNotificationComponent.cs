// Stand-in for the first-commit TournamentNotificationComponent (src/TournamentComponents/TournamentNotificationComponent.cs), not yet in the build; delete this file when it comes in.
using UnityEngine;

namespace TournamentComponents
{
    public class TournamentNotificationComponent : MonoBehaviour
    {
        public bool ShowNotification(NotificationType notificationType, string message)
        {
            StandIn.Called(this, nameof(ShowNotification), notificationType, message);
            return default;
        }
    }
}
