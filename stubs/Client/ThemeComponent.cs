// Stand-in for the table's ThemeComponent (table and card themes, a whole feature): raises the
// card front theme event a host calls and has no card sprites.
using System;
// Stand-in for the table theme component (the table's look): keeps the theme cache address it was
// asked to reload from.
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
}
