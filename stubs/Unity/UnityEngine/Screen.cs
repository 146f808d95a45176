// Stand-in for the Unity engine: Screen, Input and RectTransformUtility. The screen has a
// fixed size that a host may change; no input device is attached.
namespace UnityEngine
{
    public static partial class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static float dpi { get; set; } = 96f;
    }

    public static partial class Input
    {
        public static bool simulateMouseWithTouches { get; set; }
        public static Vector3 mousePosition { get; set; }
        public static bool GetMouseButton(int button) => false;
    }

    public static partial class RectTransformUtility
    {
        /// <summary>A null camera means a screen-space overlay canvas: world space is screen pixels.</summary>
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
            => cam == null ? (Vector2)worldPoint : (Vector2)cam.WorldToScreenPoint(worldPoint);
    }
}
