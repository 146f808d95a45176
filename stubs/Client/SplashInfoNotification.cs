// Stand-in for the mega-splash notification (SplashInfoNotification).
using System;
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.CommonComponents.Notification
{
    public class SplashInfoNotification : MonoBehaviour
    {
        public void Setup(string title, Action onClick) => StandIn.Called(this, nameof(Setup), title, onClick);
    }
}
