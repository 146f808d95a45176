// Stand-in for the mini lobby theme changer (a screen of its own): prints the preloads it is
// asked for.
namespace _PROJECT_NEW.Scripts.Components.MiniLobbyTheme
{
    public static class MiniLobbyThemeChanger
    {
        public static void Preload() => StandIn.Called(typeof(MiniLobbyThemeChanger), nameof(Preload));
    }
}
