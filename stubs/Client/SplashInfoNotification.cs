// Stand-in for the mega splash notification (SplashInfoNotification): remembers its title and the
// action of its button.
using System;

namespace _PROJECT_NEW.Prefabs.Components.CommonComponents.Notification
{
    public class SplashInfoNotification : UnityEngine.MonoBehaviour
    {
        public string title;
        public Action onClick;

        public void Setup(string notificationTitle, Action onClickAction)
        {
            title = notificationTitle;
            onClick = onClickAction;
        }
    }
}
