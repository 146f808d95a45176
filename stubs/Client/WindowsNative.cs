// Stand-in for the client's own Windows window calls (_PROJECT_NEW.Scripts.WindowsNative.WindowsNative),
// which need Windows: one monitor the size of the Screen, no title bar; it prints the size and
// position it was handed.
using UnityEngine;

namespace _PROJECT_NEW.Scripts.WindowsNative
{
    public static class WindowsNative
    {
        public static float GetMonitorHeight() => Screen.height;

        public static float GetScaleFactor() => Screen.dpi / 96f;

        public static int GetTitleBarHeight() => 0;

        public static void SetResolutionAndPosition(Vector2 size, Vector2 position) =>
            StandIn.Called(typeof(WindowsNative), nameof(SetResolutionAndPosition), size, position);
    }
}
