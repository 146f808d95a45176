// Stand-in for the table's ThemeComponent (table and card themes, a whole feature): raises the
// card front theme event a host calls, has no card sprites, and prints the theme cache address it
// was asked to reload from.
using System;
using System.Threading.Tasks;
using UnityEngine;

public class ThemeComponent : MonoBehaviour
{
    public static Action OnCardFrontThemeUpdate;

    public static Sprite GetCurrentThemeCardFrontSprite(string card) => null;

    public static Task ForceReloadTableTheme(string cacheUrl)
    {
        StandIn.Called(typeof(ThemeComponent), nameof(ForceReloadTableTheme), cacheUrl);
        return Task.CompletedTask;
    }

    public static void LoadTableTheme() => StandIn.Called(typeof(ThemeComponent), nameof(LoadTableTheme));
}
