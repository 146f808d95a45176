using UnityEngine;

namespace TournamentComponents
{
    /// <summary>
    /// The notification panel TournamentNotificationComponent slides in and out.
    /// </summary>
    public class NotificationData : MonoBehaviour
    {
    }
}
