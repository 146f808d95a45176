// Stand-in for the client's LottiePlayerBridge (one Lottie widget that the controller plays and
// stops): hands back a new Handle on Play, remembered for the host to fire, and remembers whether it
// plays; draws nothing.
using UnityEngine;

namespace LottiePlayer_Animation.Bridge
{
    public class LottiePlayerBridge : MonoBehaviour
    {
        public bool IsPlaying;
        public Handle LastHandle;

        public Handle Play()
        {
            IsPlaying = true;
            return LastHandle = new Handle();
        }

        public void Stop() => IsPlaying = false;
    }
}
