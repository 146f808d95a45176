/*
 * Plays a Lottie animation sequence with a dimming overlay, sound and per-seat coin animations.
 * ShowLottie tears down any earlier run, spawns a player under this object and loads the animation
 * text. Once the text arrives, the callback starts the blackout fade, the sound and the animation,
 * and schedules the coin animation. StopLottie, the skip button and the animation's own finish
 * event all destroy the player, stop the sound, cancel the pending coin call, kill the fade and
 * clear IsPlaying.
 */
using System.Collections.Generic;
using System.Linq;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Prefabs.Components;
using TableEventHandler = _PROJECT_NEW.Prefabs.Components.TableEventHandler;
using _PROJECT_NEW.Scripts.UnityUtils;
using DG.Tweening;
using SkiaSharp.Unity;
using UnityEngine;
using UnityEngine.UI;

#nullable enable
namespace TournamentComponents
{
    public class ITMLottieComponent : MonoBehaviour
    {
        private SkottiePlayerV2? skottiePlayer;
        [SerializeField] private GameObject lottiePrefab = null!;
        [SerializeField] private Button skipButton = null!;
        [SerializeField] private Image blackOutImage = null!;
        
        private const string iTMLottiePath = "Lottie/TournamentITM/ITMLottie";
        /// <summary>
        /// Created anew on each successful load and killed on stop, so an old fade cannot keep
        /// running on the image.
        /// </summary>
        private Sequence? blackoutSequence;
        public bool IsPlaying { get; private set; }
        
        public void ShowLottie(bool showSkipButton = true)
        {
            if (string.IsNullOrEmpty(iTMLottiePath))
            {
                return;
            }
            // Tearing down first keeps a repeated call from stacking a second player or a second
            // skip listener.
            StopLottie();
            LottieSetup();
            skipButton.gameObject.SetActive(showSkipButton);
            if (showSkipButton)
            {
                skipButton.onClick.AddListener(OnSkipButtonClick);
            }
        }

        private void LottieSetup()
        {
            GameObject lottie = Instantiate(lottiePrefab, transform);
            skottiePlayer = lottie.GetComponent<SkottiePlayerV2>();
            ResourceLoader.LoadText(iTMLottiePath, lottieText =>
            {
                // StopLottie can destroy the player before the text arrives; Unity's null check
                // then reports the destroyed object as null, so nothing is started.
                if (skottiePlayer == null)
                {
                    return;
                }
                if (lottieText == null)
                {
                    // Without text, the spawned player stays in place but is scaled to zero, and
                    // IsPlaying stays false.
                    skottiePlayer.transform.localScale = Vector3.zero;
                    return;
                }
                skottiePlayer.SetLottieFile(lottieText);
                skottiePlayer.LoadAnimation(lottieText.text);
                skottiePlayer.OnAnimationFinished += OnAnimationFinished;
                blackoutSequence = DOTween.Sequence();
                blackOutImage.color = new Color(blackOutImage.color.r, blackOutImage.color.g, blackOutImage.color.b, 0f);
                blackOutImage.gameObject.SetActive(true);
                // Timeline: fade to alpha 0.25 over 0.5 s, hold 4 s, then fade back to 0 over 0.5
                // s, 5 s in all. The alpha was zeroed just above, so the fade starts from
                // transparent.
                blackoutSequence.Append(blackOutImage.DOFade(0.25f,0.5f)).AppendInterval(4f).Append(blackOutImage.DOFade(0f,0.5f));
                PlayLottie();
            });
        }

        private void PlayLottie()
        {
            IsPlaying = true;
            blackoutSequence?.Play();
            SoundComponent.Instance.PlayAudioClip(SoundType.ITMLottieSound, true, -1f, false);
            skottiePlayer!.gameObject.SetActive(true);
            skottiePlayer.PlayAnimation();
            // Coins start 3.5 s in, while the blackout is still holding; CancelInvoke in
            // StopLottie drops this call if the run is stopped first.
            Invoke(nameof(PlayCoinAnimation), 3.5f);
        }
        
        public void StopLottie()
        {
            CancelInvoke();
            if (skottiePlayer != null)
            {
                Destroy(skottiePlayer.gameObject);
                skottiePlayer.OnAnimationFinished -= OnAnimationFinished;
                SoundComponent.Instance.StopAudio();
            }

            skipButton.onClick.RemoveAllListeners();
            skipButton.gameObject.SetActive(false);
            blackoutSequence?.Kill();
            blackOutImage.gameObject.SetActive(false);
            IsPlaying = false;
        }

        private void PlayCoinAnimation()
        {
            List<UserSeatBean> playerList = TableEventHandler.GameState.GetPlayerList();
            foreach (UserSeatBean userSeatBean in playerList)
            {
                // Seat ids are shifted down by one before use, so seat 1 is passed as 0.
                ScriptReferenceManager.Instance.ITMAnimComponent.PlayITMAnimation(userSeatBean.seatId-1);
            }
        }

        /// <summary>
        /// Same teardown as StopLottie.
        /// </summary>
        private void OnAnimationFinished(string arg0)
        {
            // Subscribed to the player's finish event in LottieSetup, so a run that plays to its
            // end cleans up without anyone pressing skip.
            CancelInvoke();
            if (skottiePlayer != null)
            {
                Destroy(skottiePlayer.gameObject);
                skottiePlayer.OnAnimationFinished -= OnAnimationFinished;
                SoundComponent.Instance.StopAudio();
            }
            
            skipButton.onClick.RemoveAllListeners();
            skipButton.gameObject.SetActive(false);
            blackoutSequence?.Kill();
            blackOutImage.gameObject.SetActive(false);
            IsPlaying = false;
        }

        private void OnSkipButtonClick()
        {
            StopLottie();
        }
    }
}
