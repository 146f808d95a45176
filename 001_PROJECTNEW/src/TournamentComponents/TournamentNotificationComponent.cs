/*
 * Drives one slide-in tournament notification banner. ShowNotification checks per-type and
 * per-stage switches in the static nudge config, resets any banner already on screen, and picks
 * the icon for the type. It then fills the text and an optional redirect button and tweens the
 * banner in while sliding the info panel out. When the slide-in finishes, a type-specific
 * animation runs, and a timed Invoke of HideNotification later reverses both slides. Start must
 * run first, because it captures the rest positions that every later tween returns to and sizes
 * the off-screen position from the banner's width.
 */
using System;
using System.Text.RegularExpressions;
using DG.Tweening;
using DTT.Utils.Extensions;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using PBLocalisationModule;
using _PROJECT_NEW.Prefabs.Components;
using TableEventHandler = _PROJECT_NEW.Prefabs.Components.TableEventHandler;
using _PROJECT_NEW.Scripts.State;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils;
using Sirenix.OdinInspector;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace TournamentComponents
{
    public class TournamentNotificationComponent : SerializedMonoBehaviour
    {
        /// <summary>
        /// Default off-screen local position; Start replaces it with one based on the banner width
        /// when that width is known.
        /// </summary>
        private Vector3 hidePosition = new Vector3(-1050f, 0f, 0f);

        private float moveDuration = 0.5f;

        private float strokeMoveDuration = 2f;

        /// <summary>
        /// Half the travel of the stroke sweep; Start sets it to half the banner width.
        /// </summary>
        private float strokeTargetPosX = 600f;

        [SerializeField] private Transform infoTransform;
        [SerializeField] private Transform notificationTransform;
        [SerializeField] private ITMAnimComponent iTMAnimComponent;
        [SerializeField] private Transform stroke;
        [SerializeField] private Image chipLeaderIcon;
        [SerializeField] private Transform inTheMoneyIcon;
        [SerializeField] private Transform itmPlacesIcon;
        [SerializeField] private Image playerRegistrationIcon;
        [SerializeField] private Transform rankUpIcon;
        [SerializeField] private Transform rankDownIcon;
        [SerializeField] private Transform specialBountyIcon;
        [SerializeField] private NotificationIconAnimations notificationIconAnimations;
        [SerializeField] private Transform animatedIconsContainer;
        /// <summary>
        /// Banner object switched on when shown and off after hiding; if it is unassigned,
        /// ShowNotification returns false without showing anything.
        /// </summary>
        [SerializeField] private NotificationData currentNotification = null;
        [SerializeField] private TextMeshProUGUI messageText;

        [SerializeField] private Button redirectButton;
        [SerializeField] private Transform ticketIcon;

        /// <summary>
        /// Captured in Start from the scene layout: the banner tweens back to this x on show, and
        /// the info panel returns to its x on hide.
        /// </summary>
        private Vector3 _notificationRestPos;
        private Vector3 _infoRestPos;

        void Start()
        {
            // Forces a canvas layout pass so the rect width read next reflects the current layout.
            Canvas.ForceUpdateCanvases();
            RectTransform rect = notificationTransform.GetRectTransform();
            if (rect != null && rect.rect.width > 0f)
            {
                // Example: a banner 900 wide gives a hide x of -1050 and a stroke target of 450,
                // placing the banner 150 units further left than its own width. With a zero width
                // the default values stay.
                hidePosition = new Vector3(-(rect.rect.width + 150f), 0f, 0f);
                strokeTargetPosX = rect.rect.width / 2f - 0f;
            }

            // Rest positions must be read before the banner is moved to hidePosition, or the
            // hidden position would be taken as the rest position.
            _notificationRestPos = notificationTransform.localPosition;
            _infoRestPos = infoTransform.localPosition;

            notificationTransform.localPosition = hidePosition;
            ResetCurrentNotification();
        }

        public bool ShowNotification(NotificationType notificationType, string message,
            Action redirectAction = null, float duration = 3f, bool isNextPayOutTicket = false)
        {
            // Returning false tells the caller the notification was suppressed, either by config
            // or because no banner is assigned.
            if (!CanShowNotification(notificationType))
                return false;

            // Kills tweens from an earlier notification without completing them, so a running
            // hide's OnComplete cannot deactivate the new banner; it also snaps both transforms to
            // their start points.
            ResetCurrentNotification();
            if (currentNotification == null)
                return false;

            NotificationStartAction(notificationType);

            SetData(GetFormattedMessage(message), redirectAction);
            ticketIcon.gameObject.SetActive(isNextPayOutTicket);

            // The info panel and banner swap places: info goes to the hide x while the banner
            // comes to its rest x, both over moveDuration.
            infoTransform.DOLocalMoveX(hidePosition.x, moveDuration, false);
            currentNotification.gameObject.SetActive(true);
            // The type-specific animation waits for the slide-in to finish so it plays on a banner
            // at rest.
            notificationTransform.DOLocalMoveX(_notificationRestPos.x, moveDuration, false).OnComplete(delegate
            {
                NotificationCompleteAction(notificationType);
            });

            // Cancels every pending Invoke on this component, including the HideNotification of a
            // notification still on screen, so only the new timer hides the banner.
            CancelInvoke();

            // Nudge total display duration comes from AppStaticConfig; falls back to the passed value.
            Invoke("HideNotification", GetNudgeDuration(duration));
            return true;
        }

        // Returns the nudge duration from config in seconds.
        private float GetNudgeDuration(float fallback = 3f)
        {
            // Duration is read as milliseconds; a missing config or a value of zero or less falls
            // back. Example: 2500 gives 2.5 seconds, while 0 returns the passed fallback.
            var ms = TableDataManager.AppStaticConfig?.TournamentNudgeConfig?.Duration ?? 0;
            return ms > 0 ? ms / TournamentConstants.MillisecondsPerSecond : fallback;
        }

        // If notification type is missing or unrecognised, we allow it through rather than suppress silently.
        private bool CanShowNotification(NotificationType notificationType)
        {
            // Checks run from broad to narrow: no config allows all, a disabled config blocks all,
            // a stage with table nudges off blocks all, and then the per-type flag decides.
            var nudgeConfig = TableDataManager.AppStaticConfig?.TournamentNudgeConfig;
            if (nudgeConfig == null)
            {
                UnityLogger.Instance.Log($"[TournamentNudge] CanShow {notificationType}: nudgeConfig null → allowed");
                return true;
            }
            if (!nudgeConfig.Enabled)
            {
                UnityLogger.Instance.Log($"[TournamentNudge] CanShow {notificationType}: globally disabled");
                return false;
            }

            TournamentNudgeStageConfig stageConfig = null;
            var stage = TableDataManager.TournamentLiveStage;
            // Stages is keyed by the stage's ToString name; a null Stages map or a missing key
            // leaves stageConfig null, which makes every stage-level flag below default to true.
            nudgeConfig.Stages?.TryGetValue(stage.ToString(), out stageConfig);
            UnityLogger.Instance.Log($"[TournamentNudge] CanShow {notificationType} | stage: {stage} | stageConfigFound: {stageConfig != null}");
            if (stageConfig != null && !stageConfig.TableNudgeEnabled)
            {
                UnityLogger.Instance.Log($"[TournamentNudge] CanShow {notificationType}: tableNudgeEnabled=false for stage {stage}");
                return false;
            }

            // StarPlayerRegistration reads a global flag, not a stage flag. InTheMoney uses the
            // mystery-bounty setting when mystery bounty is on and the global ITM flag otherwise.
            // SpecialBountyAlert shows only when golden bounty is enabled.
            var result = notificationType switch
            {
                NotificationType.RankUp => stageConfig?.ShowRankUp ?? true,
                NotificationType.RankDown => stageConfig?.ShowRankDown ?? true,
                NotificationType.ChipLeaderUpdate => stageConfig?.ShowChipLeaderChanged ?? true,
                NotificationType.PayJump => stageConfig?.ShowPayJump ?? true,
                NotificationType.ITMPlaces => stageConfig?.ShowPlacesLeftForITM ?? true,
                NotificationType.StarPlayerRegistration => nudgeConfig.ShowStarPlayerJoined,
                NotificationType.InTheMoney => TableDataManager.IsMysteryBountyEnable()
                    ? TableDataManager.IsMysteryBountyShowYouAreInITMEnabled()
                    : nudgeConfig.ShowYouAreInITM,
                NotificationType.SpecialBountyAlert => TableDataManager.IsMysteryBountyGoldenBountyEnabled(),
                _ => true
            };

            UnityLogger.Instance.Log($"[TournamentNudge] CanShow {notificationType}: {result}");
            return result;
        }

        private void ResetCurrentNotification()
        {
            notificationTransform.DOKill(false);
            currentNotification?.gameObject.SetActive(false);
            infoTransform.DOKill(false);
            notificationTransform.localPosition = hidePosition;
            infoTransform.localPosition = _infoRestPos;
        }

        private string GetFormattedMessage(string message)
        {
            // Null or empty input yields an empty string, which SetData treats as no message and
            // hides the text.
            if (string.IsNullOrEmpty(message))
                return string.Empty;
            // Rewrites the message's own tags into TextMeshPro rich text. The lazy .*? converts
            // each pair separately, so "<normal>a</normal> and <normal>b</normal>" gives two font
            // spans. Because . does not match newlines, a pair split across lines is left
            // untouched.
            message = Regex.Replace(message, "<normal>(.*?)</normal>", (match) =>
                "<font=Roboto-Medium SDF>" + match.Groups[1].Value + "</font>");
            message = Regex.Replace(message, "<gradient>(.*?)</gradient>",
                (match) => "<gradient=Notification>" + match.Groups[1].Value + "</gradient>");
            return message;
        }

        private void NotificationStartAction(NotificationType notificationType)
        {
            // Clears every icon first so only the icons for this type remain; types without a case
            // show none.
            ResetIcons();
            switch (notificationType)
            {
                case NotificationType.ChipLeaderUpdate:
                    ToggleIcon(chipLeaderIcon.transform, true);
                    break;
                case NotificationType.InTheMoney:
                // Pay jumps reuse the in-the-money icon.
                case NotificationType.PayJump:
                    ToggleIcon(inTheMoneyIcon, true);
                    break;
                case NotificationType.ITMPlaces:
                    // Types that later play arrow or leaderboard animations also switch on
                    // animatedIconsContainer.
                    ToggleIcon(animatedIconsContainer, true);
                    ToggleIcon(itmPlacesIcon, true);
                    break;
                case NotificationType.StarPlayerRegistration:
                    ToggleIcon(playerRegistrationIcon.transform, true);
                    break;
                case NotificationType.RankDown:
                    ToggleIcon(animatedIconsContainer, true);
                    ToggleIcon(rankDownIcon, true);
                    break;
                case NotificationType.RankUp:
                    ToggleIcon(animatedIconsContainer, true);
                    ToggleIcon(rankUpIcon, true);
                    break;
                case NotificationType.SpecialBountyAlert:
                    ToggleIcon(specialBountyIcon, true);
                    break;
            }
        }

        void ToggleIcon(Transform iconTransform, bool isActive)
        {
            // Lets an unassigned icon Transform be skipped instead of throwing.
            if (iconTransform == null)
                return;
            iconTransform.gameObject.SetActive(isActive);
        }

        private void ITMAction()
        {
            UnityLogger.Instance.Log(
                $"Playing In The Money Animation for {TableEventHandler.GameState.GetPlayerList().Count} players");

            foreach (UserSeatBean userSeatBean in TableEventHandler.GameState.GetPlayerList())
            {
                // Seat ids are passed minus one, so seat 1 maps to animation index 0.
                iTMAnimComponent.PlayITMAnimation(userSeatBean.seatId - 1);
            }
        }

        private void PlayStrokeAnim()
        {
            // Sweeps the stroke from -strokeTargetPosX to +strokeTargetPosX, for example from -450
            // to 450 over 2 seconds for a 900-wide banner.
            stroke.localPosition = new Vector3(-strokeTargetPosX, 0f, 0f);
            stroke.DOLocalMoveX(strokeTargetPosX, strokeMoveDuration, false);
        }

        public void SetData(string message, Action redirectCallBack)
        {
            messageText.gameObject.SetActive(!string.IsNullOrEmpty(message));
            if (!string.IsNullOrEmpty(message))
            {
                messageText.text = message;
                // The font asset is set after the text so it matches the current language for the
                // new string.
                LanguageModule.SetTMP_FontAssetForLanguage(messageText);
            }

            if (redirectCallBack != null)
            {
                redirectButton.gameObject.SetActive(true);
                // Listeners are cleared before adding so repeated notifications never stack
                // callbacks; a null callback leaves the button hidden with no listeners.
                redirectButton.onClick.RemoveAllListeners();
                redirectButton.onClick.AddListener(redirectCallBack.Invoke);
            }
            else
            {
                redirectButton.gameObject.SetActive(false);
                redirectButton.onClick.RemoveAllListeners();
            }
        }

        private void NotificationCompleteAction(NotificationType notificationType)
        {
            // Runs once the banner reaches rest; types not listed have no follow-up animation.
            switch (notificationType)
            {
                case NotificationType.InTheMoney:
                    ITMAction();
                    PlayStrokeAnim();
                    break;
                case NotificationType.ITMPlaces:
                    notificationIconAnimations.MoveLeaderboardIconsIn();
                    notificationIconAnimations.ShowITMPlacesLeftTextAnimation();
                    break;
                case NotificationType.RankDown:
                    notificationIconAnimations.StartArrowDownAnimation();
                    break;
                case NotificationType.RankUp:
                    notificationIconAnimations.StartArrowUpAnimation();
                    break;
            }
        }

        private void HideNotification()
        {
            // The banner is deactivated only after the slide-out completes; a new ShowNotification
            // kills this tween first, so the deactivation never hits a fresh banner.
            notificationTransform.DOLocalMoveX(hidePosition.x, moveDuration, false).OnComplete(delegate
            {
                currentNotification.gameObject.SetActive(false);
            });
            infoTransform.DOLocalMoveX(_infoRestPos.x, moveDuration, false);
        }

        private void ResetIcons()
        {
            ToggleIcon(chipLeaderIcon.transform, false);
            ToggleIcon(inTheMoneyIcon, false);
            ToggleIcon(itmPlacesIcon, false);
            ToggleIcon(playerRegistrationIcon.transform, false);
            ToggleIcon(rankUpIcon, false);
            ToggleIcon(rankDownIcon, false);
            ToggleIcon(specialBountyIcon, false);
            ToggleIcon(animatedIconsContainer, false);
            // Also returns the leaderboard icons to their start positions so the ITM places
            // animation can replay from the beginning.
            notificationIconAnimations.SetupLeaderBoardIconsInitialPosition();
        }

        public void SetITMPlacesLeftText(int placesLeft)
        {
            notificationIconAnimations.SetITMPlacesLeftText(placesLeft.ToString());
        }

        public void SetChipLeaderAvatar(int avatarId)
        {
            // The avatar arrives by callback; a null or destroyed sprite leaves the current icon
            // sprite unchanged.
            PlayerAvatarStore.GetAvatar(avatarId, (sprite) =>
            {
                if (sprite)
                    chipLeaderIcon.sprite = sprite;
            });
        }

        public void SetStarPlayerAvatar(int avatarId)
        {
            PlayerAvatarStore.GetAvatar(avatarId, (sprite) =>
            {
                if (sprite)
                    playerRegistrationIcon.sprite = sprite;
            });
        }
    }
}
