// Stand-in for the CustomTitlebar plugin's window title bar (TitlebarHandler): keeps the title it is given.
namespace CustomTitlebar
{
    public static class TitlebarHandler
    {
        public static string CurrentTitle = string.Empty;
        public static void SetTitle(string title)
        {
            CurrentTitle = title;
            StandIn.Called(typeof(TitlebarHandler), nameof(SetTitle), title);
        }
    }
}
