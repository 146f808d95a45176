/*
 * Plays an emoji's sound when the table's emoji sound setting allows it. It loads the clip named
 * after the emoji's mapped file and repeats it a mapped number of times in a coroutine. The single
 * coroutine field lets a new emoji sound, or StopSound, cancel a repeat loop that is still
 * running.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using _PROJECT_NEW.Scripts.Constants;
using UnityEngine;

namespace LottiePlayer_Animation
{
    public class LottieSoundManager : MonoBehaviour
    {
        private Coroutine _soundLoopCoroutine;
        public void PlayEmojiSound(int emojiId)
        {
            if (TableSettingsComponent.CurrentTableSettings.sound.emoji == false) return;
            if (!EmojiMapping.EmojiMap.TryGetValue(emojiId, out var emojiName))
            {
                return;
            }

            string filePath = AppConstants.soundsDir + "/" + Path.GetFileNameWithoutExtension(emojiName);
            // Emojis with no entry in the run-count map play once.
            int runCount = EmojiMapping.EmojiSoundRunCountMap.GetValueOrDefault(emojiId, 1);

            ResourceLoader.LoadSound(filePath, (AudioClip audioClip) =>
            {
                if (audioClip == null)
                {
                    return;
                }

                // Stop any running loop so they don't stack up
                if (_soundLoopCoroutine != null)
                    StopCoroutine(_soundLoopCoroutine);

                _soundLoopCoroutine = StartCoroutine(PlaySoundLoop(audioClip, runCount));
            }, true);
        }

        private IEnumerator PlaySoundLoop(AudioClip audioClip, int runCount)
        {
            // The wait object is created only when there is a repeat, and it is reused for each
            // gap of one clip length. With runCount 3 the clip plays, waits, plays, waits and
            // plays; with a runCount of zero or less nothing plays.
            var wait = runCount > 1 ? new WaitForSeconds(audioClip.length) : null;

            for (int i = 0; i < runCount; i++)
            {
                GenericMonoSingleton<SoundComponent>.Instance.PlaySound(audioClip);

                // only wait between play-throughs, not after the last one
                if (i < runCount - 1)
                    yield return wait;
            }

            _soundLoopCoroutine = null;
        }

        public void StopSound()
        {
            if (_soundLoopCoroutine != null)
            {
                StopCoroutine(_soundLoopCoroutine);
                _soundLoopCoroutine = null;
            }

            GenericMonoSingleton<SoundComponent>.Instance.StopAudio();
        }
    }
}
