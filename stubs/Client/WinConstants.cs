// Stand-in for the client's own Win32 constants (_PROJECT_NEW.Scripts.WindowsNative.WinConstants):
// the window z-order handles SetWindowPos takes.
namespace _PROJECT_NEW.Scripts.WindowsNative
{
    public static class WinConstants
    {
        public static readonly nint HWND_TOPMOST = -1;
        public static readonly nint HWND_NOTOPMOST = -2;
    }
}
