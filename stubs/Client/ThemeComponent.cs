// Stand-in for the table's theme loader (ThemeComponent).
public static class ThemeComponent
{
    public static void LoadTableTheme() => StandIn.Called(typeof(ThemeComponent), nameof(LoadTableTheme));
}
