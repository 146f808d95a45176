// Stand-in for the table theme component (the table's look): keeps the theme cache address it was
// asked to reload from.
using System.Threading.Tasks;
using UnityEngine;

public class ThemeComponent : MonoBehaviour
{
    public static string LastCacheUrl;

    public static Task ForceReloadTableTheme(string cacheUrl)
    {
        LastCacheUrl = cacheUrl;
        return Task.CompletedTask;
    }
}
