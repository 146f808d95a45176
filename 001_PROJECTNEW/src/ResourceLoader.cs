using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the client's assets from Resources and hands them to a callback; a missing asset or an
/// empty path gives null. Sounds loaded with cache set are kept until UnloadAllResources.
/// </summary>
public static class ResourceLoader
{
    private static readonly Dictionary<string, AudioClip> cachedSounds = new Dictionary<string, AudioClip>();

    public static void LoadText(string path, Action<TextAsset> onLoaded)
    {
        onLoaded?.Invoke(string.IsNullOrEmpty(path) ? null : Resources.Load<TextAsset>(path));
    }

    public static void LoadSound(string path, Action<AudioClip> onLoaded, bool cache = false)
    {
        if (string.IsNullOrEmpty(path))
        {
            onLoaded?.Invoke(null);
            return;
        }

        if (!cachedSounds.TryGetValue(path, out AudioClip clip) || clip == null)
        {
            clip = Resources.Load<AudioClip>(path);
            if (cache && clip != null)
            {
                cachedSounds[path] = clip;
            }
        }

        onLoaded?.Invoke(clip);
    }

    public static void UnloadAllResources()
    {
        cachedSounds.Clear();
        Resources.UnloadUnusedAssets();
    }
}
