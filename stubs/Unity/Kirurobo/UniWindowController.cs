// Stand-in for Kirurobo's UniWindowController package (the native window of the player): one
// window on one monitor the size of the Screen; it keeps what it is set to, raises OnStateChanged
// when its size or its topmost/bottommost state is set, and OnMonitorChanged in the frame after
// the Screen's size changed.
using UnityEngine;

namespace Kirurobo
{
    public partial class UniWindowController : MonoBehaviour
    {
        public enum WindowStateEventType
        {
            None = 0,
            Resized = 2,
            TopMostEnabled = 17,
            TopMostDisabled = 16,
            BottomMostEnabled = 33,
            BottomMostDisabled = 32,
        }

        public delegate void OnStateChangedDelegate(WindowStateEventType type);
        public delegate void OnMonitorChangedDelegate();

        public event OnStateChangedDelegate OnStateChanged;
        public event OnMonitorChangedDelegate OnMonitorChanged;

        private static UniWindowController instance;

        /// <summary>The controller in the scene, made on first use if there is none.</summary>
        public static UniWindowController current
        {
            get
            {
                if (instance == null) instance = FindObjectOfType<UniWindowController>();
                if (instance == null) instance = new GameObject("UniWindowController").AddComponent<UniWindowController>();
                return instance;
            }
        }

        /// <summary>
        /// A fixed starting size that only the setter changes; the package's windowSize reads the
        /// real window's size from the operating system instead.
        /// </summary>
        private Vector2 size = new Vector2(820f, 628f);
        private (int width, int height) monitorSize = (Screen.width, Screen.height);
        private bool topmost;
        private bool bottommost;

        public bool shouldFitMonitor { get; set; }
        public bool forceWindowed { get; set; }
        public bool isAspectRatioControlled { get; private set; }
        public Vector2 contentAspectRatio { get; private set; }
        public Vector2 contentMinSize { get; private set; }
        public Vector2 windowPosition { get; set; }
        public Vector2 clientSize => size;
        public Vector2 cursorPosition => Input.mousePosition;

        public Vector2 windowSize
        {
            get => size;
            set
            {
                size = value;
                OnStateChanged?.Invoke(WindowStateEventType.Resized);
            }
        }

        public bool isTopmost
        {
            get => topmost;
            set
            {
                topmost = value;
                OnStateChanged?.Invoke(value ? WindowStateEventType.TopMostEnabled : WindowStateEventType.TopMostDisabled);
            }
        }

        public bool isBottommost
        {
            get => bottommost;
            set
            {
                bottommost = value;
                OnStateChanged?.Invoke(value ? WindowStateEventType.BottomMostEnabled : WindowStateEventType.BottomMostDisabled);
            }
        }

        private void Update()
        {
            if (monitorSize == (Screen.width, Screen.height)) return;
            monitorSize = (Screen.width, Screen.height);
            OnMonitorChanged?.Invoke();
        }

        public void EnableAspectRatioControl(bool enable) => isAspectRatioControlled = enable;
        public void SetContentAspectRatio(float width, float height) => contentAspectRatio = new Vector2(width, height);
        public void SetContentMinSize(float width, float height) => contentMinSize = new Vector2(width, height);
        /// <summary>
        /// Always 0 in this stub, which has one monitor; the package asks the operating system
        /// which monitor holds the window.
        /// </summary>
        public int GetCurrentMonitorIndex() => 0;
        public int GetCurrentMonitorFixedIndex() => 0;
        /// <summary>
        /// The index is ignored, and every monitor is the Screen's size at the origin; the package
        /// gives the rectangle of the monitor with that index.
        /// </summary>
        public Rect GetMonitorRect(int index) => new Rect(0f, 0f, Screen.width, Screen.height);
    }
}
