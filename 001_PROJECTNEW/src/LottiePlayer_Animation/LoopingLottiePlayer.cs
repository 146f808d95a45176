using System;
using _PROJECT_NEW.Scripts.UnityUtils;
using UnityEngine;
using UnityEngine.UI;
using SkiaSharp.Unity;

namespace LottiePlayer_Animation
{
    /// <summary>
    /// Plays one looping animation at a time and frees its native resources whenever it is stopped,
    /// swapped or disabled.
    /// </summary>
    [RequireComponent(typeof(SkottiePlayerV2))]
    [RequireComponent(typeof(RawImage))]
    public class LoopingLottiePlayer : MonoBehaviour
    {
        SkottiePlayerV2 player;
        RawImage rawImage;

        TextAsset lottieFile;
        bool isPlaying = false;

        /// <summary>
        /// Plays (or swaps to) the provided lottie JSON, restarting the animation.
        /// </summary>
        public bool Play(TextAsset file)
        {
            // A null file hides the widget, as Stop does.
            if (file == null)
            {
                Stop();
                return false;
            }

            // already playing the same asset - leave the loop running
            if (isPlaying && file == lottieFile)
            {
                return true;
            }

            // release whatever was running before (if anything)
            ReleasePlayback();

            string json = file.text;
            // The previous playback is already released here, so empty text leaves the widget
            // blank.
            if (string.IsNullOrEmpty(json))
                return false;

            // Must be set before StartPlayback, which hands it to SetLottieFile.
            lottieFile = file;

            gameObject.SetActive(true);

            StartPlayback(json);

            // False when StartPlayback found no components or threw.
            return isPlaying;
        }

        /// <summary>
        /// Releases the native resources held by the skottie player. 
        /// The widget is deactivated until the next <see cref="Play"/> call.
        /// </summary>
        public void Stop()
        {
            ReleasePlayback();

            // Deactivating also triggers OnDisable, so ReleasePlayback runs twice; it tolerates
            // repeated calls.
            gameObject.SetActive(false);
        }

        void OnDisable()
        {
            // disabling the widget must free native memory as well
            ReleasePlayback();
        }

        void StartPlayback(string json)
        {
            CacheComponents();
            if (player == null || rawImage == null)
            {
                lottieFile = null;
                return;
            }

            try
            {
                player.ResetAnimation();               // ensure any previous animation is released first
                player.SetLottieFile(lottieFile);
                player.LoadAnimation(json);
                player.loop = true;
                player.PlayAnimation();

                rawImage.enabled = true;
                isPlaying = true;
            }
            catch (Exception e)
            {
                // Logs before lottieFile is cleared, since the message uses its name.
                UnityLogger.Instance.Log("Looping lottie " + lottieFile.name + " on " + name + " failed: " + e.Message, false);
                UnityLogger.Instance.Error("Looping lottie failed to play", false);
                lottieFile = null;
                isPlaying = false;
                rawImage.enabled = false;
            }
        }

        void ReleasePlayback()
        {
            // State is reset even when the components are missing.
            lottieFile = null;
            isPlaying = false;

            CacheComponents();

            if (player != null)
            {
                // destroys the native builder/animation/snapshot handles
                player.ResetAnimation();
            }

            if (rawImage != null)
            {
                rawImage.enabled = false;
            }
        }

        /// <summary>
        /// Lazy lookup, because OnDisable can reach ReleasePlayback before any Play.
        /// </summary>
        void CacheComponents()
        {
            if (player == null)
                player = GetComponent<SkottiePlayerV2>();
            if (rawImage == null)
                rawImage = GetComponent<RawImage>();
        }
    }
}
