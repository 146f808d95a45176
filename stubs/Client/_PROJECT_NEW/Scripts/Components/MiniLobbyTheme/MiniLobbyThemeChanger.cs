// Stand-in for the mini lobby theme changer (a screen of its own): counts the preloads it is
// asked for.
namespace _PROJECT_NEW.Scripts.Components.MiniLobbyTheme
{
    public static class MiniLobbyThemeChanger
    {
        public static int PreloadCount;

        public static void Preload() => PreloadCount++;
    }
}
