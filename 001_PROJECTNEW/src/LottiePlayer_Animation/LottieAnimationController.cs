/*
 * Front for emoji and throwable animations. Each play call forwards to the Skottie controller and
 * relays the inner handle's started, complete and fail events to a new outer Handle, which it
 * returns to the caller. Handle replays started and complete, so callers can attach callbacks
 * after the call returns. An emoji play also starts the emoji's sound when its animation starts,
 * and the emoji force-stop silences that sound before it stops the animations. Bridge play and
 * stop calls go straight to the bridge.
 */
using _PROJECT_NEW.Scripts.Constants;
using LottiePlayer_Animation.Bridge;
using LottiePlayer_Animation.Skottie;
using PimDeWitte.UnityMainThreadDispatcher;
using UnityEngine;

namespace LottiePlayer_Animation
{
    public class LottieAnimationController : GenericMonoSingleton<LottieAnimationController>
    {
        [SerializeField] private SkottieAnimationController SkottieAnimationController;
        [SerializeField] private LottieSoundManager LottieSoundManager;

        public Handle PlayEmoji(int emojiId, Transform parent, string key)
        {
            var outerHandle = new Handle();

            // The null-conditional skips the whole callback chain when no inner handle comes back,
            // and the returned outer handle then never fires any event.
            SkottieAnimationController
                .PlayEmoji(emojiId, parent, key)
                ?.OnComplete(() =>
                {
                    outerHandle.InvokeComplete();
                })
                .OnStarted(() =>
                {
                    LottieSoundManager.PlayEmojiSound(emojiId);
                    outerHandle.InvokeStarted();
                })
                .OnFail(() =>
                {
                    outerHandle.InvokeFail();
                });

            return outerHandle;
        }

        public void ForceStopALL_Emoji()
        {
            LottieSoundManager.StopSound();
            SkottieAnimationController?.ForceStopALL_Emoji();
        }

        public Handle PlayThrowable(int emojiId, RectTransform toPlayer, RectTransform fromPlayer, string key)
        {
            Handle outerHandle = new Handle();

            SkottieAnimationController
                .PlayThrowable(emojiId, toPlayer, fromPlayer, key)
                ?.OnComplete(() => outerHandle.InvokeComplete())
                .OnStarted(() => outerHandle.InvokeStarted())
                .OnFail(() => outerHandle.InvokeFail());

            return outerHandle;
        }

        public void ForceStopALL_Throwable()
        {
            SkottieAnimationController?.ForceStopALL_Throwable();
        }

        public Handle Play(LottiePlayerBridge bridge)
        {
            return bridge.Play();
        }

        public void Stop(LottiePlayerBridge bridge)
        {
            bridge.Stop();
        }
    }
}
