using System;
using System.Collections;
using CoroutineUtil;
using UnityEngine;
using UnityEngine.Networking;

namespace _PROJECT_NEW.Scripts.GameUtilities
{
    /// <summary>
    /// Downloads images from the web for the UI.
    /// </summary>
    public static class ResourceDownloader
    {
        /// <summary>
        /// Downloads the image at url and hands it on as a sprite, or null when the download or the
        /// image fails.
        /// </summary>
        public static void DownloadImage(string url, Action<Sprite> onDownloaded)
        {
            CoroutineHandler.RunCoroutine(Download(url, onDownloaded));
        }

        private static IEnumerator Download(string url, Action<Sprite> onDownloaded)
        {
            using var request = UnityWebRequest.Get(url);
            yield return request.SendWebRequest();

            var texture = new Texture2D(2, 2);
            if (request.result != UnityWebRequest.Result.Success || !texture.LoadImage(request.downloadHandler.data))
            {
                onDownloaded?.Invoke(null);
                yield break;
            }

            onDownloaded?.Invoke(Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f)));
        }
    }
}
