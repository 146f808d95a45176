/*
 * Holds the started, complete and fail callbacks for one animation play, so callers can attach
 * them before or after the event happens. LottieAnimationController calls the Invoke methods when
 * it relays events. The On methods return the same handle for chaining and store one callback per
 * event. If started or complete has already fired, they run the new callback at once. The delayed
 * variants wrap the callback in a coroutine on the LottieAnimationController singleton instance,
 * which waits the given seconds before running it.
 */
using System;
using System.Collections;
using UnityEngine;

namespace LottiePlayer_Animation
{
    public class Handle
    {
        private Action onComplete;
        private Action onStarted;
        private Action onFail;

        private bool _startedFired = false;
        private bool _completeFired = false;

        public void InvokeComplete()
        {
            _completeFired = true;
            onComplete?.Invoke();
        }
        public void InvokeStarted()
        {
            _startedFired = true;
            onStarted?.Invoke();
        }
        /// <summary>
        /// Failure sets no flag, so an OnFail callback attached after InvokeFail has run is never
        /// called.
        /// </summary>
        public void InvokeFail() => onFail?.Invoke();

        /// <summary>
        /// Each call replaces the stored callback rather than adding to it.
        /// </summary>
        public Handle OnComplete(Action callback)
        {
            onComplete = callback;
            if (_completeFired) onComplete?.Invoke();
            return this;
        }

        public Handle OnStarted(Action callback)
        {
            onStarted = callback;
            if (_startedFired) onStarted?.Invoke();
            return this;
        }

        public Handle OnFail(Action callback)
        {
            onFail = callback;
            return this;
        }

        public Handle OnComplete(float delay, Action callback)
        {
            onComplete = () => RunDelayed(callback, delay);
            if (_completeFired) onComplete.Invoke();
            return this;
        }
        public Handle OnStarted(float delay, Action callback)
        {
            onStarted = () => RunDelayed(callback, delay);
            if (_startedFired) onStarted.Invoke();
            return this;
        }

        public Handle OnFail(float delay, Action callback)
        {
            onFail = () => RunDelayed(callback, delay);
            return this;
        }


        private static void RunDelayed(Action callback, float delay)
        {
            if (callback == null) return;
            GenericMonoSingleton<LottieAnimationController>.Instance.StartCoroutine(DelayRoutine(callback, delay));
        }
        private static IEnumerator DelayRoutine(Action callback, float delay)
        {
            yield return new WaitForSeconds(delay);
            callback?.Invoke();
        }
    }
}
