/*
 * Clears the cached image folder whenever the theme's asset-update timestamp no longer matches the
 * one saved in PlayerPrefs. IsCacheValid compares the two and, on a mismatch or a missing value,
 * UpdateTimestamp saves the current one and reports the cache invalid.
 */
using System.IO;
using UnityEngine;
using _PROJECT_NEW.Scripts.UnityUtils;
using PimDeWitte.UnityMainThreadDispatcher;

public class LocalAssetDataHandler
{
    private const string TimestampKey = "TimestampKey";

    public static void CheckUpdatedTheme()
    {
        if (!IsCacheValid()) ClearCacheFolder();
    }

    private static bool IsCacheValid()
    {
        if (!PlayerPrefs.HasKey(TimestampKey) || string.IsNullOrEmpty(TableDataManager.ThemeData.AssetsUpdatedTimestamp))
        {
            // If there's no timestamp or no valid stored timestamp, treat cache as invalid. 
            return UpdateTimestamp();
        }

        return (TableDataManager.ThemeData.AssetsUpdatedTimestamp == PlayerPrefs.GetString(TimestampKey)) ||
               UpdateTimestamp();
    }

    /// <summary>
    /// Returns false in every case; an empty current timestamp is never saved, so each check clears
    /// the cache until one arrives.
    /// </summary>
    private static bool UpdateTimestamp()
    {
        if (!string.IsNullOrEmpty(TableDataManager.ThemeData.AssetsUpdatedTimestamp))
        {
            PlayerPrefs.SetString(TimestampKey, TableDataManager.ThemeData.AssetsUpdatedTimestamp);
            PlayerPrefs.Save();
        }

        return false;
    }


    // Clears the cached image folder by deleting its files
    public static void ClearCacheFolder()
    {
        var path = Path.Combine(Application.persistentDataPath, AppConstants.StoredImageFolder);

        if (!Directory.Exists(path))
        {
            UnityLogger.Instance.Warn("Cache folder does not exist.");
            return;
        }

        // Only top-level files are deleted; subfolders and their contents stay.
        var files = Directory.GetFiles(path);

        foreach (var file in files)
        {
            File.Delete(file);
        }


        UnityLogger.Instance.Log("Cache folder cleared.", false);
    }
    
    
}
