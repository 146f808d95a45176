// Stand-in for SkiaSharp.Unity's SkottiePlayerV2, a Lottie renderer: it holds the file and JSON it
// was given and whether it plays, draws nothing, and finishes a non-looping animation when
// FinishAnimation is called (the host's stand-in for the last frame).
using System;
using UnityEngine;

namespace SkiaSharp.Unity
{
    public partial class SkottiePlayerV2 : MonoBehaviour
    {
        public bool loop;
        public TextAsset lottieFile;
        public string AnimationJson { get; private set; }
        public bool IsPlaying { get; private set; }

        public event Action<string> OnAnimationFinished;

        public void SetLottieFile(TextAsset file) => lottieFile = file;

        public void LoadAnimation(string json) => AnimationJson = json;

        public void PlayAnimation() => IsPlaying = AnimationJson != null;

        public void ResetAnimation()
        {
            AnimationJson = null;
            IsPlaying = false;
        }

        /// <summary>Ends the animation as its last frame would, firing OnAnimationFinished.</summary>
        public void FinishAnimation()
        {
            IsPlaying = loop && IsPlaying;
            OnAnimationFinished?.Invoke(name);
        }
    }
}
