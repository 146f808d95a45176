// Stand-in for the client's own Win32 calls (_PROJECT_NEW.Scripts.WindowsNative.WindowsNativeAPI),
// which need Windows: one window (handle 1), never minimised; it keeps the last call it was handed.
using UnityEngine;

namespace _PROJECT_NEW.Scripts.WindowsNative
{
    public static class WindowsNativeAPI
    {
        public static string LastCall;

        public static nint GetActiveWindow() => 1;

        public static uint GetCurrentThreadId() => (uint)System.Environment.CurrentManagedThreadId;

        /// <summary>
        /// Any nonzero handle passes here; Win32 IsWindow also requires an existing window.
        /// </summary>
        public static bool IsWindow(nint hWnd) => hWnd != 0;

        public static bool IsIconic(nint hWnd) => false;

        public static int ScaleForDpi(int value) => (int)(value * Screen.dpi / 96f);

        public static bool ShowWindow(nint hWnd, int nCmdShow) => Remember($"ShowWindow({hWnd}, {nCmdShow})");

        public static bool SetWindowPos(nint hWnd, nint hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags)
            => Remember($"SetWindowPos({hWnd}, {hWndInsertAfter}, {x}, {y}, {cx}, {cy}, {uFlags})");

        public static bool EnableWindow(nint hWnd, bool bEnable) => Remember($"EnableWindow({hWnd}, {bEnable})");

        public static void SimulateAltKeyFocus(nint hWnd) => Remember($"SimulateAltKeyFocus({hWnd})");

        public static void SendToBack(nint hWnd) => Remember($"SendToBack({hWnd})");

        private static bool Remember(string call)
        {
            LastCall = call;
            return true;
        }
    }
}
