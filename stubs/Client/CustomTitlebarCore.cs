// Stand-in for the client's own custom title bar (CustomTitlebar.CustomTitlebarCore), a native
// Windows DLL: it is never loaded here.
namespace CustomTitlebar
{
    public static class CustomTitlebarCore
    {
        public static bool isDLLLoaded;
    }
}
