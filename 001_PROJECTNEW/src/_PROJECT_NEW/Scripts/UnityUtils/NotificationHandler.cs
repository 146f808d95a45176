using _PROJECT_NEW.Overlays;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    /// <summary>
    /// Shows short messages (toasts) over the table.
    /// </summary>
    public static class NotificationHandler
    {
        public static void ShowNotification(string message,
            GenericNotificationComponent.NotificationType type = GenericNotificationComponent.NotificationType.Info)
        {
            GenericMonoSingleton<GenericNotificationComponent>.Instance.ShowNotification(message, type);
        }
    }
}
