using System;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Scripts.UnityUtils;
using _PROJECT_NEW.Scripts.WindowsNative;
using FraudComp;
using Kirurobo;
using UnityEngine;

#pragma warning disable CS8618
public class WindowController : MonoBehaviour
#pragma warning restore CS8618
{
    Kirurobo.UniWindowController uniwinc;
    public static WindowController? Instance = null;
    private const int SW_RESTORE = 9;


    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }

        if (Application.isEditor)
        {
            return;
        }

        Application.runInBackground = true;

        Initialize();

        hWnd = WindowsNativeAPI.GetActiveWindow();
        currentThreadId = WindowsNativeAPI.GetCurrentThreadId();
    }
    private void Initialize()
    {
        uniwinc = Kirurobo.UniWindowController.current; // Obtains the Kirurobo's controller of the window.
        uniwinc.OnMonitorChanged += SentryDisplayInfoReporter.ReportConnectedMonitors;
        uniwinc.OnStateChanged += SentryDisplayInfoReporter.ReportWindowStateChange;

    }

    void Start()
    {
        if (Application.isEditor)
        {
            return;
        }

        uniwinc.EnableAspectRatioControl(!CustomTitlebar.CustomTitlebarCore.isDLLLoaded);
    }

    public void ShouldFitToMonitor(bool shouldFit)
    {
        uniwinc.shouldFitMonitor = shouldFit;
    }

    public void MoveWindowToTop()
    {
        uniwinc.isTopmost = true;
    }

    public void OnStateChanged()
    {
    }

    public void SetWindowPosition(float x, float y)
    {
#if UNITY_EDITOR
        return;
#else
        uniwinc.windowPosition = new Vector2(x, y);
#endif
    }

    public float GetMonitorY()
    {
#if UNITY_EDITOR
        return -9999f;
#else
        return WindowsNative.GetMonitorHeight() / WindowsNative.GetScaleFactor();
#endif
    }

    public void SetWindowSize(float x, float y)
    {
#if UNITY_EDITOR
        return;
#else
#pragma warning disable CS8602 // Dereference of a possibly null reference.
        uniwinc.windowSize = new Vector2(x, y);
#pragma warning restore CS8602 // Dereference of a possibly null reference.
#endif
    }

    public Vector2 GetWindowPosition()
    {
#if UNITY_EDITOR
        return Vector2.zero;
#else
        return uniwinc.windowPosition;
#endif
    }
    public Vector2 GetWindowSize()
    {
#if UNITY_EDITOR
        return Vector2.zero;
#else
        return uniwinc.windowSize;
#endif
    }

    public void GetMonitorRect(int monitorIndex, out Vector2 dimensions, out Vector2 offset)
    {
#if UNITY_EDITOR
        dimensions = Vector2.zero;
        offset = Vector2.zero;
#else
        Rect rect = uniwinc.GetMonitorRect(monitorIndex);
        dimensions = new Vector2(rect.width, rect.height);
        offset = new Vector2(rect.x, rect.y);
#endif
    }

    /// <summary>
    /// Gets the pixel dimensions of the client area of the window.
    /// The output coordinate system depends on the platform.
    /// </summary>
    public Vector2 GetClientSize()
    {
#if UNITY_EDITOR
        return Vector2.zero;
#else
        return uniwinc.clientSize;
#endif
    }
    public Vector2 GetCursorPositionInWindow()
    {
#if UNITY_EDITOR
        return Vector2.zero;
#else
        return Input.mousePosition;
#endif
    }

    public Vector2 GetCursorPositionOnScreen()
    {
#if UNITY_EDITOR
        return Vector2.zero;
#else
        return uniwinc.cursorPosition;
#endif
    }

    public void MoveWindowToBottom()
    {
#if UNITY_EDITOR
        return;
#else
        uniwinc.isBottommost = true;
#endif
    }

    public void IsForceWindowedMode(bool state)
    {
        uniwinc.forceWindowed = state;
    }
    public void SendToBack()
    {
        WindowsNativeAPI.SendToBack(hWnd);
    }

    private nint hWnd;
    private uint currentThreadId;
    private static readonly object focusLock = new();


    /// <summary>
    /// Enhanced focus method with thread-safety and comprehensive error handling
    /// </summary>
    public void Focus()
    {
        if (FraudHandlingComp.fraudHandlingComp.IsFraudSuspicious)
        {
            return;
        };
        if (hWnd == IntPtr.Zero)
        {
            hWnd = WindowsNativeAPI.GetActiveWindow();
        }
        var focusOutcome = FocusWin(hWnd);
        UnityLogger.Instance.Log("[Focus] Returned:  " + focusOutcome.ToString(), false);
    }
    private bool isFocusInProgress = false;

    /// <summary>
    /// Core focus method with comprehensive validation and error handling
    /// </summary>

    public bool FocusWin(nint hWnd)
    {
        if (hWnd == IntPtr.Zero)
        {
            hWnd = WindowsNativeAPI.GetActiveWindow();
        }
        // Validate window handle first
        if (!WindowsNativeAPI.IsWindow(hWnd))
        {
            UnityLogger.Instance.Log($"[Focus][Warning] Invalid window handle: {hWnd}. Skipping focus.", false);
            return false;
        }

        // Prevent concurrent focus operations
        lock (focusLock)
        {
            if (isFocusInProgress)
            {
                return false;
            }

            isFocusInProgress = true;

            try
            {
                // Handle minimized windows first
                if (WindowsNativeAPI.IsIconic(hWnd))
                {
                    WindowsNativeAPI.ShowWindow(hWnd, SW_RESTORE);
                    return true;
                }

                // Bring to front using SetWindowPos (thread-agnostic)
                WindowsNativeAPI.SetWindowPos(hWnd, WinConstants.HWND_TOPMOST, 0, 0, 0, 0, 3u);
                WindowsNativeAPI.SetWindowPos(hWnd, WinConstants.HWND_NOTOPMOST, 0, 0, 0, 0, 35u);

                // Ensure window is enabled and visible
                WindowsNativeAPI.EnableWindow(hWnd, true);

                WindowsNativeAPI.SimulateAltKeyFocus(hWnd);

                return true;
            }
            catch (Exception ex)
            {
                UnityLogger.Instance.Log($"[Focus] [Error] focusing window {hWnd}: {ex.Message}", false);
                return false;
            }
            finally
            {
                isFocusInProgress = false;
            }
        }
    }

    public int GetCurrentDisplayNumber()
    {
#if UNITY_EDITOR
        return -1;
#else
        return uniwinc.GetCurrentMonitorIndex();
#endif
    }

    public int GetCurrentDisplayFixedNumber()
    {
#if UNITY_EDITOR
        return -1;
#else
        return uniwinc.GetCurrentMonitorFixedIndex();
#endif
    }

    public TablePositionLobby GetTablePositionLobby()
    {
        Vector2 windowPosition = GetWindowPosition();
        return new TablePositionLobby(
            windowPosition.x,
            windowPosition.y,
            IsPrimary(),
            0,
            0
        );
    }

    public PBCommon.Models.TablePosition GetTablePosition()
    {
        Vector2 windowPosition = GetWindowPosition();
        return new PBCommon.Models.TablePosition(TableDataManager.RoomName, (int)windowPosition.x, (int)windowPosition.y, monitor: 0, 0, IsPrimary());
    }

    public bool IsPrimary()
    {
        return GetCurrentDisplayFixedNumber() == 0;
    }

    public void SetSizeAndPosition(Vector2 size, Vector2 position)
    {
        switch (Application.platform)
        {
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
                WindowsNative.SetResolutionAndPosition(size, position);
                break;
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.OSXPlayer:
                SetWindowSize(size.x, size.y);
                SetWindowPosition(position.x, position.y);
                uniwinc.SetContentAspectRatio(820, 600);
                uniwinc.SetContentMinSize(560, 410);
                break;
        }
    }

    /// <summary>
    /// This function only sets the size of the window to the standard (this does not set the position, so
    /// if the position was off, then this function will result in undesired behavior)
    /// </summary>
    private void SetStandardSizeWindows()
    {
        WindowsNativeAPI.SetWindowPos(hWnd, IntPtr.Zero, 0, 0, WindowsNativeAPI.ScaleForDpi(820),
            WindowsNativeAPI.ScaleForDpi(600) + WindowsNative.GetTitleBarHeight(),
            34u);
    }

    public void ApplyStandardLayout()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
                SetStandardSizeWindows();
                break;
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.OSXPlayer:
                SetWindowSize(820, 628);
                break;
        }
    }
}
