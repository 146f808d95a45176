/*
 * Shows the last splash pots for the current table. On Awake the view subscribes to app events,
 * slides and fades itself in, and fills the blinds label. It also pulses a live icon, loads a
 * banner animation for the current language, and requests the history for the table type, game id
 * and big blind. The reply comes back through an app event and is handled on Unity's main thread.
 * It is deserialized into the nested response classes and turned into one scaled-in row per entry,
 * while drop totals build up for the summary labels. SetSplashState switches between the loader,
 * the data objects and the empty panel.
 */
using System;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils;
using CustomTitlebar;
using DG.Tweening;
using InputUtil;
using Newtonsoft.Json;
using PBLocalisationModule;
using PimDeWitte.UnityMainThreadDispatcher;
using SkiaSharp.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using static Utils.Conversions;
using VGExtension;

public class SplashThePotHistoryView : MonoBehaviour
{
    [SerializeField] private GameObject splashHistoryUIElePrefabObject;
    [SerializeField] private GameObject splashHistoryUIElePrefabObjectLegacy;
    [SerializeField] private RectTransform splashListInfoMainRectTransform;
    [SerializeField] private Transform contentHolder;
    [SerializeField] private Image liveIconImage;
    [SerializeField] private TextMeshProUGUI blindText;
    [SerializeField] private TextMeshProUGUI splashTotalCreditText;
    [SerializeField] private TextMeshProUGUI totalDropAmountText;
    [SerializeField] private TextMeshProUGUI totalDropCountText;
    [SerializeField] private LoaderManager loader;
    [SerializeField] private SkottiePlayerV2 bannerLottiePlayer;

    [Header("Show Data State")]
    [SerializeField]
    private GameObject[] dataStateObjects;

    [Header("Empty State")]
    [SerializeField]
    private GameObject emptyStatePanel;

    /// <summary>
    /// Anchored X of the holder when shown. OutAnim slides the holder to the negated value to move
    /// it off.
    /// </summary>
    private const float mainHolderActiveXPos = 179.8655f;
    /// <summary>
    /// Top offset the list rect takes when the config turns the history banner off.
    /// </summary>
    private const float nonBannerMainSplashListRectYOffextMax = -80.64f;
    private double _splashTotalCredit;
    private CanvasGroup canvasGroup;
    private const string aOFTableTag = "AOF";
    private const string cashTableTag = "CASH";
    private const string splashBannerLottiePath = "Lottie/SplashThePot/SplashHistoryViewBanner";
    private RectTransform holderRectTransform;
    /// <summary>
    /// Running totals added to by SpwnEle for every row. They are not reset in this class, so a
    /// further response adds onto them.
    /// </summary>
    private int totalDropCount;
    private decimal totalDropAmount;

    private void Awake()
    {
        AppLevelEvents.OnTableCenterActivity += OnTableCenterActivity;
        AppLevelEvents.OnSplashHistoryDataResponseRecvAction += OnSplashHistoryDataResponseRecvAction;
        bannerLottiePlayer.OnAnimationInit += OnAnimationInit;
        canvasGroup = GetComponent<CanvasGroup>();
        // The first child is the panel that Anim and OutAnim slide. It and the canvas group must
        // be assigned before Anim runs.
        holderRectTransform = transform.GetChild(0) as RectTransform;
        Anim();
        SetupUI();
        SendFetchRequest();
        AppLevelEvents.OnStackChange += SetUpdatedCurrencyFormattedText;
        // Reparents the view under the table animation's panel holder.
        transform.SetParent(
            GenericMonoSingleton<ScriptReferenceManager>.Instance.tableComponentAnim.PanelHolder);
    }

    private void Start()
    {
        // Starts in the loading state, with both data objects and the empty panel hidden, until
        // ResponseRecv decides which one to show.
        SetSplashState(true, false);
    }

    private new void OnDestroy()
    {
        // DOKill(false) stops the endless icon pulse and any fade or slide without completing
        // them, so no tween keeps driving destroyed objects.
        liveIconImage.DOKill(false);
        canvasGroup.DOKill(false);
        holderRectTransform.DOKill(false);
        AppLevelEvents.OnTableCenterActivity -= OnTableCenterActivity;
        AppLevelEvents.OnSplashHistoryDataResponseRecvAction -= OnSplashHistoryDataResponseRecvAction;
        AppLevelEvents.OnStackChange -= SetUpdatedCurrencyFormattedText;
        bannerLottiePlayer.OnAnimationInit -= OnAnimationInit;
    }

    private void OnEnable()
    {
        // The banner is rebuilt on a language change only while the view is enabled.
        LanguageModule.OnLanguageUpdated += LoadBannerLottie;
        RaiseScrollGuard.UpdatePanelState(true);
    }

    private void OnDisable()
    {
        LanguageModule.OnLanguageUpdated -= LoadBannerLottie;
        RaiseScrollGuard.UpdatePanelState(false);
    }

    private void OnTableCenterActivity()
    {
        OnClickHide();
    }

    public void OnClickCloseBtn()
    {
        PlayButtonTapSound();
        OnClickHide();
    }

    private void OnSplashHistoryDataResponseRecvAction(string response)
    {
        // Dispatch queues the handling onto Unity's main thread, where the UI objects ResponseRecv
        // touches can be used.
        UnityMainThreadDispatcher.Dispatch(() => { ResponseRecv(response); });
    }

    private void OnAnimationInit()
    {
        bannerLottiePlayer.gameObject.SetActive(true);
        bannerLottiePlayer.transform.parent.gameObject.SetActive(true);
        bannerLottiePlayer.loop = true;
        bannerLottiePlayer.PlayAnimation(true);
    }

    private void SendFetchRequest()
    {
        // Only the list type "Allinfold" maps to the AOF tag; any other value, null included,
        // sends CASH.
        var tableTag = TableDataManager.ListType == "Allinfold"
            ? aOFTableTag
            : cashTableTag;
        var gameId = TableDataManager.GameId;
        var bb = TableDataManager.GameBigBlind;
        LobbyApiRequestManager.FetchLastSplashPotList(new LastSplashPotsRequestParams(
            tableTag,
            gameId, bb));
    }

    private void SetupUI()
    {
        // Short-deck games and those with the IsKPoker flag show only the formatted big blind.
        // Other games show the small and big blinds joined as "small/big".
        if (TableDataManager.IsShortDeck() || TableDataManager.IsKPoker)
            blindText.text = TableDataManager.GameBigBlind.Taxonomy() ?? "";
        else
            blindText.text = TableDataManager.GameSmallBlind.Taxonomy() + "/" +
                             TableDataManager.GameBigBlind.Taxonomy();

        LiveIconEffect();
        LoadBannerLottie();
    }

    private void LiveIconEffect()
    {
        // Yoyo with infinite loops swings the icon alpha between its current value and 0.5 until
        // OnDestroy kills the tween.
        liveIconImage.DOFade(0.5f, AnimConstants.easeInSpeed + 0.5f).SetLoops(-1, LoopType.Yoyo);
    }

    private void LoadBannerLottie()
    {
        var appStaticConfig = TableDataManager.AppStaticConfig;

        // A config that explicitly disables the banner only moves the list's top edge and
        // downloads nothing. A missing config, a missing splash config or a missing URL dictionary
        // also loads no banner.
        if (appStaticConfig != null && appStaticConfig.SplashThePotConfig != null &&
            !appStaticConfig.SplashThePotConfig.ShowBannerInHistoryView)
        {
            splashListInfoMainRectTransform.offsetMax = new Vector2(splashListInfoMainRectTransform.offsetMax.x,
                nonBannerMainSplashListRectYOffextMax);
            return;
        }

        if (appStaticConfig != null && appStaticConfig.SplashThePotConfig != null &&
            appStaticConfig.SplashThePotConfig.SplashBannerLottieDict != null)
        {
            var currentLanguage = LanguageModule.GetCurrentLanguage;
            // Lookup key is the language enum's name in lower case; a missing key is only logged.
            var currentLanguageString = currentLanguage.ToString().ToLower();
            if (appStaticConfig.SplashThePotConfig.SplashBannerLottieDict.TryGetValue(currentLanguageString,
                    out var lottieUrl))
            {
                LottieDownloader.Instance.GetLottieJsonFromURL(lottieUrl, null,
                    json =>
                    {
                        // The callback runs after an asynchronous download, so the player is
                        // checked again before use.
                        if (bannerLottiePlayer == null)
                        {
                            UnityLogger.Instance.LogWithFunctionName(
                                "[LottieDownloader] bannerLottiePlayer is null, cannot load animation",
                                nameof(LoadBannerLottie));
                            return;
                        }

                        // Replaces the player component on the same GameObject so the new JSON
                        // loads into a fresh player. The old resolution and the init handler are
                        // carried over to it.
                        var go = bannerLottiePlayer.gameObject;
                        bannerLottiePlayer.OnAnimationInit -= OnAnimationInit;
                        var resolution = bannerLottiePlayer.GetResolution();
                        Destroy(bannerLottiePlayer);
                        bannerLottiePlayer = go.AddComponent<SkottiePlayerV2>();
                        if (bannerLottiePlayer == null)
                        {
                            UnityLogger.Instance.LogWithFunctionName(
                                "[LottieDownloader] bannerLottiePlayer new is null, cannot load animation",
                                nameof(LoadBannerLottie));
                            return;
                        }

                        bannerLottiePlayer.loop = true;
                        bannerLottiePlayer.customResolution = true;
                        bannerLottiePlayer.SetResolution(resolution.Item1, resolution.Item2);
                        // When the new animation initializes, OnAnimationInit activates the player
                        // and its parent and plays it looping.
                        bannerLottiePlayer.OnAnimationInit += OnAnimationInit;
                        bannerLottiePlayer.SetLottieFile(new TextAsset(json));
                        bannerLottiePlayer.LoadAnimation(json);
                        bannerLottiePlayer.PlayAnimation();
                    }, err =>
                    {
                        UnityLogger.Instance.LogWithFunctionName(
                            "[LottieDownloader] Error By URL : " + lottieUrl + "  Error : " + err,
                            nameof(LoadBannerLottie));
                    });
            }
            else
            {
                UnityLogger.Instance.LogWithFunctionName(
                    "[LottieDownloader] No URL available for Language Key: " +
                    currentLanguageString + " ", nameof(LoadBannerLottie));
            }
        }
    }

    private void Anim()
    {
        canvasGroup.DOFade(1, 0.15f).SetEase(Ease.Linear);
        holderRectTransform.DOAnchorPosX(mainHolderActiveXPos, 0.15f)
            .SetEase(Ease.Linear);
    }

    public void OutAnim()
    {
        canvasGroup.DOFade(0, 0.15f).SetEase(Ease.Linear);
        // The slide lasts 0.1 s and the fade 0.15 s. Destroying the object when the slide
        // completes ends the view before the fade finishes, and OnDestroy kills the rest of the
        // fade.
        holderRectTransform.DOAnchorPosX(-mainHolderActiveXPos, 0.1f)
            .SetEase(Ease.Linear).OnComplete(() => { Destroy(gameObject); });
    }

    private void ResponseRecv(string response)
    {
        // A null or empty response returns before SetSplashState, so the loader from Start stays
        // visible.
        if (string.IsNullOrEmpty(response))
        {
            return;
        }

        try
        {
            var splashLastHistoryDataResponse =
                JsonConvert.DeserializeObject<SplasLastHistoryDataResponse>(response);
            // A missing msg, a missing list or an empty list all lead to the empty-state panel.
            var shouldProceed = splashLastHistoryDataResponse.msg != null &&
                                splashLastHistoryDataResponse.msg.list != null &&
                                splashLastHistoryDataResponse.msg.list.Length > 0;
            SetSplashState(false, shouldProceed);
            if (!shouldProceed)
            {
                return;
            }

            SpwnElements(splashLastHistoryDataResponse.msg);
        }
        catch (Exception e)
        {
            UnityLogger.Instance.Log("Splash History API Response: " + response +
                                     ": ExceptionName: " + e.GetType().Name +
                                     ": ExceptionMessage: " + e.Message);
            UnityLogger.Instance.Error("Handled Error : Splash History Error in Deserialize");
        }
    }

    private void SpwnElements(SplasLastHistoryDataResponse.HistoryData historyData)
    {
        // The value is a scale duration, not a delay. Row i grows over easeInSpeed + 0.05·i
        // seconds, so the third row (i = 2) takes easeInSpeed + 0.1.
        var animSpeedDelay = AnimConstants.easeInSpeed;
        var isNewSplashUIEnabled = TableDataManager.IsNewSplashUIEnabled();
        for (var i = 0; i < historyData.list.Length; i++)
        {
            SpwnEle(historyData.list[i], animSpeedDelay, isNewSplashUIEnabled);
            animSpeedDelay += 0.05f;
        }

        // Credit comes from the contributors block. If that block is null, the access throws into
        // ResponseRecv's catch after the rows are already spawned.
        _splashTotalCredit = historyData.splashPoolContributors.SPLASH_CREDIT;
        SetUpdatedCurrencyFormattedText();
        totalDropCountText.text = $"{totalDropCount}";
    }

    private void SetUpdatedCurrencyFormattedText()
    {
        string creditFormattedString = string.Empty, dropStackFormattedString = string.Empty;
        // Subscribed to OnStackChange so the labels re-render when the display mode changes. The
        // credit is formatted the same way in both branches. In big-blind mode the drop amount is
        // shown as the raw decimal; otherwise it uses the credit's Taxonomy formatting.
        if (TableDataManager.IsShowStackInBB())
        {
            creditFormattedString =
                _splashTotalCredit.Taxonomy(CURRENCY.INTERNATIONAL, true, false, "DEFAULT", true, false);
            dropStackFormattedString = $"{totalDropAmount}";
        }
        else
        {
            creditFormattedString =
                _splashTotalCredit.Taxonomy(CURRENCY.INTERNATIONAL, true, false, "DEFAULT", true, false);
            dropStackFormattedString =
                ((double)totalDropAmount).Taxonomy(CURRENCY.INTERNATIONAL, true, false, "DEFAULT", true, false);
        }

        splashTotalCreditText.text = creditFormattedString;
        totalDropAmountText.text = dropStackFormattedString;
    }

    private void SpwnEle(SplasLastHistoryDataResponse.HistoryData.HistoryDataElement historyData,
        float animSpeedValue, bool isNewSplashUIEnabled)
    {
        // The new-UI flag picks the prefab. Either prefab must carry SplashThePotHistoryUIEle, or
        // Setup throws.
        var splashHistoryUIEle = Instantiate(
                isNewSplashUIEnabled
                    ? splashHistoryUIElePrefabObject
                    : splashHistoryUIElePrefabObjectLegacy, contentHolder)
            .GetComponent<SplashThePotHistoryUIEle>();
        splashHistoryUIEle.Setup(historyData.splashAmount, $"{historyData.dropCount}",
            historyData.isMegaSplash);
        splashHistoryUIEle.transform.DOScale(Vector3.one, animSpeedValue).SetEase(Ease.Linear);
        totalDropCount += historyData.dropCount;
        // Each row adds count × splash amount. For example, 3 drops of 25.5 add 3 to the count and
        // 76.5 to the amount.
        totalDropAmount += (decimal)historyData.dropCount * historyData.splashAmount;
    }

    public void OnClickHide()
    {
        // The view does not hide itself; it raises the toggle event with false for its listeners
        // to act on.
        AppLevelEvents.OnToggleSplashHistoryAction?.Invoke(false);
    }

    public void OnClickViewAllSplash()
    {
        PlayButtonTapSound();
        TitlebarHandler.BringElectronWindowToFront();
        LobbyRedirectionManager.RedirectOnViewAllSplash();
    }

    private void PlayButtonTapSound()
    {
        GenericMonoSingleton<SoundComponent>.Instance.PlayButtonTapSound();
    }

    private void SetSplashState(bool isLoading, bool hasData)
    {
        // There are three outcomes. While loading, both the data objects and the empty panel are
        // hidden. Once loaded with data, only the data objects show. Once loaded without data,
        // only the empty panel shows.
        loader.IsShowLoader(isLoading);

        // Show/hide data-dependent content (header or data state objects)
        if (dataStateObjects != null)
        {
            var shouldShowDataContent = !isLoading && hasData;
            foreach (var obj in dataStateObjects)
            {
                obj.SetActive(shouldShowDataContent);
            }
        }

        // Show/hide empty state panel
        emptyStatePanel?.SetActive(!isLoading && !hasData);
    }

    /// <summary>
    /// Mirrors the JSON by field name for Newtonsoft: msg.list holds the rows and
    /// msg.splashPoolContributors.SPLASH_CREDIT holds the pool credit.
    /// </summary>
    private class SplasLastHistoryDataResponse
    {
        public HistoryData msg;

        public class HistoryData
        {
            public HistoryDataElement[] list;
            public Contributors splashPoolContributors;

            public class HistoryDataElement
            {
                public decimal splashAmount;
                public int dropCount;
                public bool isMegaSplash;
            }

            public class Contributors
            {
                public double SPLASH_CREDIT;
            }
        }
    }
}
