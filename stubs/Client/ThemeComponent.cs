// Stand-in for the table's ThemeComponent (table and card themes, a whole feature): raises the
// card front theme event a host calls, has no card sprites, and keeps the theme cache address it
// was asked to reload from.
using System;
using System.Threading.Tasks;
using UnityEngine;

public class ThemeComponent : MonoBehaviour
{
    public static Action OnCardFrontThemeUpdate;
    public static string LastCacheUrl;

    public static Sprite GetCurrentThemeCardFrontSprite(string card) => null;

    public static Task ForceReloadTableTheme(string cacheUrl)
    {
        LastCacheUrl = cacheUrl;
        return Task.CompletedTask;
    }

    public static void LoadTableTheme() => StandIn.Called(typeof(ThemeComponent), nameof(LoadTableTheme));
}
