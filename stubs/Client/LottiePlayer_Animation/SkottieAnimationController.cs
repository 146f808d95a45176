// Stand-in for the client's SkottieAnimationController (plays emoji and throwable Lottie
// animations over the seats): remembers what it was asked to play and hands back the Handle it
// made, started at once (nothing is loaded), its end for the host to fire; draws nothing.
using UnityEngine;

namespace LottiePlayer_Animation.Skottie
{
    public class SkottieAnimationController : MonoBehaviour
    {
        public Handle LastHandle;
        public int LastEmojiId;
        public string LastKey;
        public bool StoppedAll;

        public Handle PlayEmoji(int emojiId, Transform parent, string key) => Remember(emojiId, key);

        public Handle PlayThrowable(int emojiId, RectTransform toPlayer, RectTransform fromPlayer, string key) => Remember(emojiId, key);

        public void ForceStopALL_Emoji() => StoppedAll = true;

        public void ForceStopALL_Throwable() => StoppedAll = true;

        private Handle Remember(int emojiId, string key)
        {
            LastEmojiId = emojiId;
            LastKey = key;
            StoppedAll = false;
            LastHandle = new Handle();
            LastHandle.InvokeStarted();
            return LastHandle;
        }
    }
}
