using PBClient;

namespace CustomTitlebar
{
    /// <summary>
    /// The table window's title bar and its link to the lobby's (Electron) window.
    /// </summary>
    public static class TitlebarHandler
    {
        /// <summary>
        /// The title the table window's title bar shows.
        /// </summary>
        public static string CurrentTitle = string.Empty;

        public static void SetTitle(string title)
        {
            CurrentTitle = title;
        }

        /// <summary>
        /// Asks the lobby to bring its window in front of the table, for a page it opens next.
        /// </summary>
        public static void BringElectronWindowToFront()
        {
            ClientEventHandler.Send("bring_lobby_to_front", new { });
        }
    }
}
