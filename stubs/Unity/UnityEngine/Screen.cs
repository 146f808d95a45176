// Stand-in for the Unity engine: Screen, Input, Random and RectTransformUtility. The screen has a
// fixed size that a host may change, on one 60 Hz display; no input device is attached.
namespace UnityEngine
{
    public static partial class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static float dpi { get; set; } = 96f;

        public static DisplayInfo mainWindowDisplayInfo => new DisplayInfo
        {
            handle = (System.IntPtr)1,
            width = width,
            height = height,
            refreshRate = new RefreshRate { numerator = 60, denominator = 1 },
            name = "Display 1"
        };

        public static void GetDisplayLayout(System.Collections.Generic.List<DisplayInfo> displayLayout)
        {
            displayLayout.Clear();
            displayLayout.Add(mainWindowDisplayInfo);
        }
    }

    public partial struct RefreshRate
    {
        public uint numerator;
        public uint denominator;
        public double value => (double)numerator / denominator;
    }

    public partial struct DisplayInfo
    {
        public System.IntPtr handle;
        public int width;
        public int height;
        public RefreshRate refreshRate;
        public string name;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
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
