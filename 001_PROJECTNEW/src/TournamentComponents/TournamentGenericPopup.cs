/*
 * Shows one tournament notice at a time in a single reused popup. Each ShowPopup call stores the
 * popup type and duration. ConfigurePopup then resets coroutines and fades, loads a per-type
 * Lottie or falls back to a per-type icon, and sets the header, secondary text, position and fade,
 * and may schedule an auto-hide. SetMessage writes the message a frame later and wraps long lines.
 * The stored type drives the header, the blind tooltip and which hide calls apply. A localized
 * show stays subscribed to language changes until it is hidden or replaced by a plain-text show.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.UnityUtils;
using Assets._PROJECT_NEW.Prefabs.Overlays.Prompts.Prefabs.ToolTip;
using DG.Tweening;
using PBLocalisationModule;
using Sirenix.OdinInspector;
using SkiaSharp.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Utils;

#nullable enable
namespace TournamentComponents
{
    public class TournamentGenericPopup : SerializedMonoBehaviour
    {
        // Lottie List. Enter file name without suffix
        [SerializeField] private Dictionary<TournamentPopupType, string> lottiePaths = new();

        [SerializeField] private Transform popup = null!;
        [SerializeField] private Image iconImage = null!;
        [SerializeField] private Transform iconParent = null!;
        [SerializeField] private Transform lottieParent = null!;
        [SerializeField] private GameObject lottiePrefab = null!;
        [SerializeField] private TextMeshProUGUI headerText = null!;
        [SerializeField] private TextMeshProUGUI messageText = null!;
        [SerializeField] private TextMeshProUGUI secondaryMessageText = null!;
        [SerializeField] private Image infoIconImage = null!;
        [SerializeField] private CanvasGroup canvasGroup = null!;
        [SerializeField] private ToolTipWithButtonListener toolTipWithButtonListener = null!;

        /// <summary>
        /// Type of the popup last shown. ConfigurePopup reads it for the header, Lottie and
        /// position, and HidePopup and HideHandForHand use it to decide whether to hide. Hiding
        /// does not clear it; only SetPopupTypeDefault does.
        /// </summary>
        private TournamentPopupType _popUpType;
        /// <summary>
        /// Duration of the last show; zero or less marks a persistent popup that
        /// HideAllPersistentPopups will close.
        /// </summary>
        private float _hideDuration;
        /// <summary>
        /// Set by PositionAndAnimSetup and read later in ConfigurePopup to choose between a fade-in
        /// and an instant show.
        /// </summary>
        private bool isFadeAnim;
        /// <summary>
        /// Message length in characters above which FormatMessage wraps the message, and the
        /// minimum run between breaks in AddLineBreaks.
        /// </summary>
        private int maxChar = 53;
        private SkottiePlayerV2? skottiePlayer;

        /// <summary>
        /// Local position for the blind rollback and blind forward popups; every other type sits at
        /// the origin.
        /// </summary>
        private Vector3 bottomPopupPos = new (0, -70);
        [SerializeField] private Dictionary<TournamentPopupType, Sprite?> icons = new ();
        /// <summary>
        /// True after the AppStringKey overload and false after the string overload; tells the hide
        /// and show paths whether a language subscription has to be removed.
        /// </summary>
        private bool useLocalizaton;

        private static TournamentGenericPopup? instance;

        /// <summary>
        /// Returns the cached instance; otherwise the first one found in the scene; otherwise a new
        /// GameObject carrying this component.
        /// </summary>
        public static TournamentGenericPopup Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = FindObjectOfType<TournamentGenericPopup>();

                    if (instance == null)
                    {
                        instance = new GameObject(typeof(TournamentGenericPopup).Name).AddComponent<TournamentGenericPopup>();
                    }
                }

                return instance;
            }
        }

        public void ShowPopup(TournamentPopupType popupType, AppStringKey message, string secondaryMessage = "", float duration = TournamentConstants.PopupHideTime, bool hasInfoIcon = false, params object[] args)
        {
            // StartCoroutine cannot run on an inactive object, so nothing is shown while this
            // object is inactive in the hierarchy.
            if (!gameObject.activeInHierarchy)
            {
                return;
            }

            useLocalizaton = true;

            _popUpType = popupType;
            _hideDuration = duration;
            icons.TryGetValue(popupType, out var icon);
            ConfigurePopup(icon, secondaryMessage, duration, hasInfoIcon);
            ShowInfoPopUpOnHover(popupType);
            LanguageModule.ClearFromLanguageMap(messageText);
            LanguageModule.Translate(messageText, message, args: args);
            // Passes whatever messageText holds after Translate into SetMessage for wrapping. It
            // starts after ConfigurePopup because ConfigurePopup stops all coroutines.
            StartCoroutine(SetMessage(messageText.text));
            if (useLocalizaton)
            {
                // Removing the handler before adding it keeps repeated shows from subscribing it
                // more than once.
                LanguageModule.OnLanguageUpdated -= OnLanguageUpdated;
                LanguageModule.OnLanguageUpdated += OnLanguageUpdated;
            }
        }

        private void OnLanguageUpdated()
        {
            // Skips when the text object is gone or the component is inactive, since the coroutine
            // could not start then.
            if (messageText == null || !isActiveAndEnabled)
            {
                return;
            }

            // Re-runs the wrap and the language font on the current text after a language switch.
            StartCoroutine(SetMessage(messageText.text));
        }

        private void OnDestroy()
        {
            // The event lives on the LanguageModule type and outlives this component, so it has to
            // be unsubscribed here.
            LanguageModule.OnLanguageUpdated -= OnLanguageUpdated;
        }

        public void ShowPopup(TournamentPopupType popupType, string message, string secondaryMessage = "", float duration = TournamentConstants.PopupHideTime, bool hasInfoIcon = false)
        {
            if (!gameObject.activeInHierarchy) return;
            
            // Drops the subscription left by an earlier localized show, since this message is
            // plain text.
            if (useLocalizaton)
            {
                LanguageModule.OnLanguageUpdated -= OnLanguageUpdated;
            }
            
            useLocalizaton = false;
            
            _popUpType = popupType;
            _hideDuration = duration;
            icons.TryGetValue(popupType, out var icon);

            // Set the properties of the popup
            ConfigurePopup(icon, secondaryMessage, duration, hasInfoIcon);
            
            // Add delay to the message to fix tmpro issue
            StartCoroutine(SetMessage(message));
            // Runs after ConfigurePopup, so the info icon's active state already reflects
            // hasInfoIcon.
            ShowInfoPopUpOnHover(popupType);
        }

        private void ShowInfoPopUpOnHover(TournamentPopupType popupType)
        {
            // Only blind rollback and blind forward popups get the tooltip, and only while the
            // info icon is showing; both types use the same rollback texts.
            if (popupType is TournamentPopupType.BlindRollBack or TournamentPopupType.BlindForward)
            {
                if (infoIconImage.gameObject.activeInHierarchy)
                {
                    // Falls back to a listener on the info icon itself when none was assigned.
                    if (toolTipWithButtonListener == null)
                    {
                        toolTipWithButtonListener = infoIconImage.transform.GetComponent<ToolTipWithButtonListener>();
                    }
                    
                    toolTipWithButtonListener.SetToolTypePlace(ToolTipType.BOTTOM_LEFT);
                    
                    string blindRollbackInfoTitle = LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_BlindRollbackInfoIconTitle);
                    string blindRollbackInfoDescription = LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_BlindRollbackDescription);
                    string blindRollbackInfoButtonText = LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_BlindRollbackInfoIconButtonText);

                    blindRollbackInfoDescription = blindRollbackInfoDescription.ConvertToMultilineText(40);
                    
                    // The transparent '0' entries (alpha 00) at sizes 3 and 16 render nothing
                    // visible but add vertical space around the description.
                    toolTipWithButtonListener.SetMessageText(
                        $"<size=14><color=#FFFFFF>{blindRollbackInfoTitle}</color></size>\n" +
                        $"<size=3><color=#FFFFFF00>0</color></size>" +
                        $"\n" +
                        $"<size=12><color=#7A7C7D>{blindRollbackInfoDescription}</color></size>\n" +
                        $"<size=16><color=#FFFFFF00>0</color></size>");
                    // The transparent size 8 line pads the space under the button label.
                    toolTipWithButtonListener.SetButtonText($"{blindRollbackInfoButtonText}" +
                                                         $"\n" +
                                                         $"<size=8><color=#FFFFFF00>0</color></size>");
                     toolTipWithButtonListener.SetPositionOffset(
                        true, 
                        new Vector2(-15, 27), 
                        Vector2.zero);
                     toolTipWithButtonListener.SetButtonOnClickAction(() =>
                     {
                         LobbyRedirectionManager.RedirectOnBlindRollbackScreen(
                             new Assets._PROJECT_NEW.Scripts.LobbyUtils.Params.BlindRollbackRedirectParams());
                     });
                }
            }
        }

        /// <summary>
        /// Prepares everything except the message text and relies on the caller having set
        /// _popUpType. StopAllCoroutines also cancels a SetMessage still pending from an earlier
        /// show. DOKill stops a fade that is still running.
        /// </summary>
        private void ConfigurePopup(Sprite? icon, string? secondaryMessage, float duration, bool hasInfoIcon)
        {
            // Stop any existing hide coroutine
            StopAllCoroutines();
            
            if (canvasGroup != null)
            {
                canvasGroup.DOKill();
            }
            else
            {
                UnityLogger.Instance.Log("Class: " + GetType().Name + " CanvasGroup is either destroyed or null");
            }
            
            // A type with no entry yields a null path; the callback then chooses between the
            // Lottie and the icon based on whether text came back.
            lottiePaths.TryGetValue(_popUpType, out var lottiePath);
            ResourceLoader.LoadText(lottiePath, lottieText =>
            {
                // Destroys the previous Lottie player first, so a new show does not leave a second
                // one under lottieParent.
                ResetLottie();
                
                if (lottieText != null && lottieParent != null)
                {
                    GameObject lottie = Instantiate(lottiePrefab, lottieParent);
                    skottiePlayer = lottie.GetComponent<SkottiePlayerV2>();
                    skottiePlayer.SetLottieFile(lottieText);
                    skottiePlayer.LoadAnimation(lottieText.text);
                    
                    // With a Lottie, the static icon is hidden, and the return skips the icon
                    // fallback below.
                    iconParent.gameObject.SetActive(false);
                    lottieParent.gameObject.SetActive(true);
                    skottiePlayer.gameObject.SetActive(true);
                    skottiePlayer.PlayAnimation();
                    return;
                }
                
                lottieParent.gameObject.SetActive(false);
                
                // Update icon
                if (iconImage != null)
                {
                    iconImage.sprite = icon;
                }
                else
                {
                    UnityLogger.Instance.Log("Class: " + GetType().Name + " IconImage is either destroyed or null");
                }

                // Update icon parent if needed
                if (iconParent != null)
                {
                    // A type with no sprite in icons hides the whole icon area.
                    iconParent.gameObject.SetActive(icon != null);
                }
                else
                {
                    UnityLogger.Instance.Log("Class: " + GetType().Name + " iconParent is either destroyed or null");
                }
            });
            
            // Update header text
            AppStringKey headerMessage = GetHeaderForPopupType(_popUpType);
            LanguageModule.SetTMP_FontAssetForLanguage(headerText);
            LanguageModule.SetTMP_FontAssetForLanguage(messageText);
            LanguageModule.SetTMP_FontAssetForLanguage(secondaryMessageText);
            
            // Has to run before the fade check below, because it sets isFadeAnim for this type.
            PositionAndAnimSetup(_popUpType);
            LanguageModule.ClearFromLanguageMap(headerText);
            LanguageModule.Translate(headerText, headerMessage);

            // An EmptyHolder header hides the whole header row, as for hand-for-hand on a
            // multi-day qualifier table.
            headerText.transform.parent.gameObject.SetActive(headerMessage != AppStringKey.EmptyHolder);
            
            // Update info icon visibility
            if (infoIconImage != null)
            {
                infoIconImage.gameObject.SetActive(hasInfoIcon);
            }
            else
            {
                UnityLogger.Instance.Log("Class: " + GetType().Name + " infoIconImage is null");
            }

            // Update the secondary message
            if (secondaryMessageText != null)
            {
                secondaryMessageText.text = secondaryMessage ?? string.Empty;
                // A null or empty secondary message hides its text object.
                secondaryMessageText.gameObject.SetActive(!string.IsNullOrEmpty(secondaryMessage));
            }
            else
            {
                UnityLogger.Instance.Log("Class: " + GetType().Name + " secondaryMessageText is either destroyed or null");
            }

            // Ensure popup is visible
            if (popup != null)
            {
                popup.gameObject.SetActive(true);
            }
            else
            {
                UnityLogger.Instance.Log("Class: " + GetType().Name + " popup is either destroyed or null");
            }

            // Fade in the popup
            if (isFadeAnim)
            {
                // Blind popups start transparent and fade in over 0.5 s; all other types appear at
                // full alpha at once.
                canvasGroup.alpha = 0f;
                canvasGroup.DOFade(1f, 0.5f).SetEase(Ease.InCubic).OnComplete(() => { });
            }
            else
            {
                canvasGroup.alpha = 1f;
            }

            // Auto-hide after duration
            if (duration > 0)
            {   
                // A zero or negative duration leaves the popup up until it is hidden explicitly,
                // which HideAllPersistentPopups relies on.
                StartCoroutine(HidePopupAfterDelay(duration));
            }
        }

        /// <summary>
        /// Writes the message only after ConfigurePopup has set the fonts. If another show calls
        /// ConfigurePopup before the frame ends, StopAllCoroutines drops this write.
        /// </summary>
        private IEnumerator SetMessage(string message)
        {
            yield return new WaitForEndOfFrame(); // Wait for all fonts to load before setting the message

            if (messageText != null)
            {
                messageText.text = FormatMessage(message);
                LanguageModule.SetTMP_FontAssetForLanguage(messageText);
            }
            else
            {
                UnityLogger.Instance.Log("Class: " + GetType().Name + " messageText is null");
            }
        }

        /// <summary>
        /// Maps each popup type to its header key. EmptyHolder means no header, and ConfigurePopup
        /// then hides the header row.
        /// </summary>
        private AppStringKey GetHeaderForPopupType(TournamentPopupType popupType)
        {
            switch (popupType)
            {
                case TournamentPopupType.BlindsUp:
                    return AppStringKey.TournamentConstant_BlindsUpPopupHeader;
                case TournamentPopupType.HandForHand:
                    if (TableDataManager.IsMultiDayQualifierTable())
                    {
                        return AppStringKey.EmptyHolder;
                    }
                    return AppStringKey.TournamentConstant_HandForHandHeader;
                case TournamentPopupType.HandForHandFinalTable:
                    return AppStringKey.TournamentConstant_HandForHandFinalTableHeader;
                case TournamentPopupType.TournamentCancelled:
                    return AppStringKey.TournamentConstant_TournamentCancelledHeader;
                case TournamentPopupType.TournamentPaused:
                    return AppStringKey.TournamentConstant_TournamentPausedHeader;
                case TournamentPopupType.TableShifted:
                    return AppStringKey.TournamentConstant_TableShiftedHeader;
                case TournamentPopupType.BlindRollBack:
                    return AppStringKey.TournamentConstant_BlindRollbackHeader;
                case TournamentPopupType.BlindForward:
                    return AppStringKey.TournamentConstant_BlindForwardHeader;
                default:
                    return AppStringKey.EmptyHolder;
            }
        }

        private void PositionAndAnimSetup(TournamentPopupType popupType)
        {
            switch (popupType)
            {
                case TournamentPopupType.BlindRollBack:
                case TournamentPopupType.BlindForward:
                    popup.localPosition = bottomPopupPos;
                    isFadeAnim = true;
                    break;
                default:
                    popup.localPosition = Vector3.zero;
                    isFadeAnim = false;
                    break;
            }
        }
        
        /// <summary>
        /// Messages of 53 characters or fewer pass unchanged; longer ones go through AddLineBreaks.
        /// </summary>
        private string FormatMessage(string message)
        {
            if (message.Length > maxChar)
            {
                message = AddLineBreaks(message);
            }

            return message;
        }

        /// <summary>
        /// Returns the seconds part of a duration, except that a nonzero whole minute gives 60: 45
        /// gives 45, 125 gives 5, 120 gives 60 and 0 gives 0.
        /// </summary>
        private int FormatDuration(int seconds) => seconds % 60 != 0 || seconds == 0 ? seconds % 60 : 60;

        /// <summary>
        /// Breaks only at spaces. Once at least maxChar characters have been copied since the last
        /// break, the next space is kept, a newline is added after it, and counting restarts. For
        /// example, a first space at character 55 gets the newline right after it. A text with no
        /// spaces is never broken.
        /// </summary>
        public string AddLineBreaks(string input)
        {
            StringBuilder builder = new StringBuilder();

            int charCount = 0;

            for (int i = 0; i < input.Length; i++)
            {
                builder.Append(input[i]);
                charCount++;

                if (charCount >= maxChar && input[i] == ' ')
                {
                    builder.Append("\n");
                    charCount = 0;
                }
            }

            return builder.ToString();
        }
        
        #region Hide

        /// <summary>
        /// With the default argument, it hides whatever is showing; with a specific type, it hides
        /// only when that type is the current one. It clears both texts and the Lottie but leaves
        /// _popUpType unchanged.
        /// </summary>
        public void HidePopup(TournamentPopupType popupType = TournamentPopupType.Default)
        {
            if (popupType != TournamentPopupType.Default && _popUpType != popupType)
            {
                return;
            }

            UnityLogger.Instance.Log("TournamentGenericPopup.HidePopup: PopupType: " + popupType);
            
            popup.gameObject.SetActive(false);
            ResetLottie();

            if (toolTipWithButtonListener != null)
            {
                toolTipWithButtonListener.HideToolTip();
            }
            
            // Unsubscribes only if the last show was localized, matching the subscription made in
            // the AppStringKey overload.
            if (useLocalizaton)
            {
                LanguageModule.OnLanguageUpdated -= OnLanguageUpdated;
            }
            
            messageText.text = string.Empty;
            secondaryMessageText.text = string.Empty;
        }

        public void HideAllPersistentPopups()
        {
            // Closes the popup only when the last show had no auto-hide duration; unlike
            // HidePopup, it leaves the texts, Lottie and tooltip in place.
            if (_hideDuration <= 0f)
            {
                popup.gameObject.SetActive(false);
            }
        }
        
        private IEnumerator HidePopupAfterDelay(float delay)
        {
            yield return new WaitForSeconds(delay);
            // Uses the default type, so the timer hides the popup whatever type is current. A
            // newer show restarts the timer, because ConfigurePopup stops all coroutines.
            HidePopup();
        }

        #endregion
        
        public TournamentPopupType GetCurrentPopupType()
        {
            return _popUpType;
        }

        /// <summary>
        /// Destroys the current Lottie player and clears the reference, so repeated calls do
        /// nothing.
        /// </summary>
        public void ResetLottie()
        {
            if (skottiePlayer != null)
            {
                Destroy(skottiePlayer.gameObject);
                skottiePlayer = null;
            }
        }

        public void HideHandForHand()
        {
            // Hides only the hand-for-hand popups and leaves the stored type, texts and Lottie
            // untouched.
            if (_popUpType is TournamentPopupType.HandForHand or TournamentPopupType.HandForHandFinalTable)
            {
                if (popup.gameObject.activeSelf)
                {
                    popup.gameObject.SetActive(false);
                }
            }
        }

        public void SetPopupTypeDefault()
        {
            // After this, type-specific HidePopup and HideHandForHand calls for the previous type
            // no longer match and do nothing.
            _popUpType = TournamentPopupType.Default;
        }
    }
}
