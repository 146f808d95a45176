/*
 * Builds, places and runs the throwables picker popup for a card table. Once the app static config
 * is loaded, Start runs Initialize, which spawns a button for each active server throwable. These
 * go either into per-category grids with a tab bar, when the config has categories and the prefab
 * supplies at least two grids, or into a single flat list. PlayClickedThrowable calls
 * PlacePanelAtCorrectPosition, which positions the panel next to the tapped player button, points
 * a triangle arrow at it and calls ShowPanel; ShowPanel loads saved recents and picks a default
 * tab. Clicking a throwable sends it to the server and plays it locally; in category view it is
 * also recorded in the recents grid and user prefs. The isAICMember flag, set through
 * UnlockAICContent, decides the badges on locked throwables and locked category tabs once
 * initialization has finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using SkiaSharp.Unity;
using UnityEngine;
using UnityEngine.UI;
using VGExtension;
using LottiePlayer_Animation;
using _PROJECT_NEW.Components;
using _PROJECT_NEW.Scripts;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;
using _PROJECT_NEW.Scripts.ScriptableObjects;
using _PROJECT_NEW.Scripts.State;
using _PROJECT_NEW.Scripts.TableEventHandlers;
using _PROJECT_NEW.Scripts.UnityUtils;
using PBLocalisationModule;
using TMPro;
using Player_Component = _PROJECT_NEW.Components.Player_Component;
using TableEventHandler = _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class ThrowablePopupComponent : MonoBehaviour
{
    [SerializeField] private GameObject throwableToPlay;
    [SerializeField] private PlayersComponent playersComponent;
    [SerializeField] private GameObject throwablePanel;
    [SerializeField] private GameObject upperleft;
    [SerializeField] private GameObject upperright;
    [SerializeField] private GameObject lowerleft;
    [SerializeField] private GameObject lowerright;
    [SerializeField] private GameObject centerup;
    [SerializeField] private GameObject centerdown;
    [SerializeField] private RectTransform throwablePanelRectTransform;
    [SerializeField] private Transform lottieAnimationHolder;
    [SerializeField] private ThrowableDataSO throwableDataSO;
    /// <summary>
    /// Parent of the flat-layout buttons; its child count also feeds panel sizing in
    /// ResizeThrowablePanel.
    /// </summary>
    [SerializeField] private Transform throwablesListScrollView;
    [SerializeField] private EmojiPlayableButton listedThrowablePrefab;
    [SerializeField] private RectTransform arrowPointer;
    [SerializeField] private Canvas canvas;
    /// <summary>
    /// Name of the player the next throwable goes to; OnThrowableItemButtonClicked looks it up in
    /// playersComponent and sends nothing if no player matches.
    /// </summary>
    public string toSeatUser = "";
    /// <summary>
    /// Every throwable button spawned into any grid or list, recents copies included;
    /// SetThrowableState walks it to refresh badges, and AddToRecents removes trimmed copies from
    /// it.
    /// </summary>
    private List<EmojiPlayableButton> spawnedThrowableList = new();
    /// <summary>
    /// Set at the end of Initialize; Start skips initialization when it is already true, and
    /// SetLockedStatesCoroutine waits on it.
    /// </summary>
    private bool isThrowablesinitialized = false;
    ////Resizable View
    [Header("Resizable View")] [SerializeField]
    private GridLayoutGroup gridLayout;

    /// <summary>
    /// Upper bound on the rows the panel height is sized for; rows beyond this don't grow the
    /// panel.
    /// </summary>
    [SerializeField] private int maxVisibleRows = 3;
    /// <summary>
    /// Distance the panel is moved toward the tapped button after placement: vertically for top
    /// seats, horizontally for all others.
    /// </summary>
    [SerializeField] private float panelOffsetTowardsTarget;
    /// <summary>
    /// Reference height for the shifts below; ShiftPanelBasedOnPlayerPosition scales each shift by
    /// the current panel height over this value, so a 102-high panel halves every shift.
    /// </summary>
    private const float BASE_PANEL_HEIGHT          = 204f;
    private const float BASE_SHIFT_Y               = 33f;
    private const float BASE_SHIFT_X               = 23f;
    private const float BASE_TOP_SHIFT             = 40f;
    private const float CATEGORY_SHIFT_X           = 10f;
    private const float CATEGORY_TOP_SHIFT         = 26f;
    /// <summary>
    /// Extra gap between the panel edge and the arrow, applied only when IsElveFen returns true.
    /// </summary>
    private const float ARROW_TIP_TO_PANEL_EDGE    = 10.65f;
    private WaitForEndOfFrame _waitForEndOfFrame = new();
    ////Categories
    [Header("Categories")] [SerializeField]
    private GameObject categoryTabBar;
    // parent of the spawned category tab buttons
    [SerializeField] private Transform categoryTabsParent;
    // prefab-instantiated for each category the server enables
    [SerializeField] private EmojiCategoryButton categoryButtonPrefab;
    // one per category tab in the same order (tab N -> grid N)
    [SerializeField] private List<GameObject> throwableGridParents;
    /// <summary>
    /// Grids matched to throwableGridParents by index: index 0 holds recents, and index N (N ≥ 1)
    /// holds the Nth server category accepted by InitializeCategories.
    /// </summary>
    [SerializeField] private List<GridLayoutGroup> throwableGrids;
    // height in pixels of the category-tab bar at the bottom of the panel, used both to size the
    // panel and to lift the grids above it (set from the prefab)
    [SerializeField] private float categoryTabBarHeight;
    // the parent of the grids when category view is enabled
    [SerializeField] private RectTransform gridsBackground;
    // pill at the bottom-center that slides to the area of currently selected tab (set from the prefab), can be null
    [SerializeField] private RectTransform joiningPanelIcon;
    // overlay shown to viewers who are not seated (can be null)
    [SerializeField] private GameObject spectatorOverlay;
    // the tagline inside the spectator overlay, localized when shown
    [SerializeField] private TMP_Text spectatorOverlayText;
    /// <summary>
    /// Cap on recents copies, enforced when loading saved recents and after each play; in category
    /// view it is also the minimum cell count ResizeThrowablePanel sizes for.
    /// </summary>
    private const int        MAX_RECENT_THROWABLES        = 10;
    /// <summary>
    /// Limit on the joining icon's x on either side of the panel center.
    /// </summary>
    private const float      JOINING_ICON_MAX_X           = 158f;
    private const float      JOINING_ICON_GAP             = 10f;
    /// <summary>
    /// Space kept between the panel and the top or bottom canvas edge when category view clamps the
    /// panel vertically.
    /// </summary>
    private const float      PANEL_EDGE_MARGIN            = 8f;
    /// <summary>
    /// Minimum distance between the arrow and each side corner of the panel when the target sits in
    /// a top seat.
    /// </summary>
    private const float      TOP_TIP_CORNER_INSET         = 50f;
    /// <summary>
    /// Distance from the panel's top or bottom edge to the side arrow.
    /// </summary>
    private const float      ARROW_EDGE_INSET             = 35f;
    // true while the new category tab bar layout is active (grids under gridsBackground), false on the legacy flat layout
    private bool                   isCategoryView                = false;
    /// <summary>
    /// Null until the first OnSelectCategory; while it is null, SetJoiningIconPosition does
    /// nothing.
    /// </summary>
    private EmojiCategoryButton    selectedCategoryTab;
    /// <summary>
    /// Set only once CurrentUserPrefData exists, so loading is retried on each open until then; a
    /// null recents list still counts as loaded.
    /// </summary>
    private bool    areSavedRecentsLoaded = false;
    // the first open selects the default category
    private bool    isOpenedForFirstTime  = true;
    /// <summary>
    /// Ids spawned into category grids; saved recents whose id is not here are not restored.
    /// </summary>
    private readonly HashSet<int>                           activeThrowableIds = new();
    private readonly List<EmojiCategoryButton>              spawnedCategoryList = new();
    /// <summary>
    /// Maps each spawned tab to its category so SetThrowableState can find the locked tabs.
    /// </summary>
    private readonly Dictionary<EmojiCategoryButton, ThrowableCategory> categoryOfTab = new();
    /// <summary>
    /// Recents copies keyed by throwable id, so grid 0 holds at most one copy per id.
    /// </summary>
    private readonly Dictionary<int, EmojiPlayableButton> recentThrowables = new();

    /// <summary>
    /// Null until UnlockAICContent runs; null is treated as non-member, because GetLockedState
    /// receives false and the other checks compare with == true.
    /// </summary>
    private bool? isAICMember = null;
    /// <summary>
    /// Ids that carry a badge and open the exclusive-content popup instead of playing, unless
    /// isAICMember is true.
    /// </summary>
    private List<int> lockedThrowable = new List<int>() { 4001, 4002, 4003, 4004 };
    /// <summary>
    /// Categories whose tab is spawned only when IsAICEnabled is true and which get a badge.
    /// </summary>
    private List<ThrowableCategory> lockedThrowableCategories = new List<ThrowableCategory>() { ThrowableCategory.WaterGun };
    private SkottiePlayerV2 throwableAnimation;
    private Dictionary<int, GameObject> runningThowableObjDict = new();
    private int runCount;

    /// <summary>
    /// Initialization is deferred until the app static config is loaded, since Initialize reads
    /// ThrowablesConfig from it.
    /// </summary>
    private void Start()
    {
        if (isThrowablesinitialized)
        {
            return;
        }

        GameUtilities.AppStaticConfigDependentAction.ExecuteWhenLoaded(InitializeThrowablePopup);
    }

    private ThrowablesConfig GetThrowablesConfig()
        => TableDataManager.AppStaticConfig?.ThrowablesConfig;

    private void InitializeThrowablePopup()
    {
        StartCoroutine(Initialize());
    }

    /// <summary>
    /// A spotlight, leaving the table or any table-center activity closes the panel; OnDisable
    /// removes the same handlers, so a disabled popup is not called back.
    /// </summary>
    private void OnEnable()
    {
        playersComponent.OnSpotLightShow += HidePanel;
        AppLevelEvents.OnCurrentPlayerLeaveTable += HidePanel;
        AppLevelEvents.OnTableCenterActivity += OnTableCenterActivity;
    }

    private void OnDisable()
    {
        playersComponent.OnSpotLightShow -= HidePanel;
        AppLevelEvents.OnCurrentPlayerLeaveTable -= HidePanel;
        AppLevelEvents.OnTableCenterActivity -= OnTableCenterActivity;
    }

    private void OnTableCenterActivity()
    {
        HidePanel();
    }

    /// <summary>
    /// Tries the category layout first; only if that leaves isCategoryView false is the flat list
    /// filled from ThrowableAssets. Each spawned button yields one frame, spreading the spawning
    /// across frames.
    /// </summary>
    private IEnumerator Initialize()
    {
        var config = GetThrowablesConfig();

        var categories = config?.ThrowableAssetsV2;
        // Category view needs at least two grids and two parents, because index 0 is reserved for
        // recents and each category takes one more.
        if (categories is { Count: > 0 } && categoryTabBar != null && gridsBackground != null && throwableGrids is { Count: > 1 } && throwableGridParents is { Count: > 1 })
        {
            yield return StartCoroutine(InitializeCategories(config.ThrowableAssetsV2, config.ThrowableAssets));
        }

        // legacy flat layout, used when the category view could not be built
        if (!isCategoryView)
        {
            var serverThrowableAssets = config?.ThrowableAssets;
            if (serverThrowableAssets == null) { yield break; }

            foreach (var serverDataAsset in serverThrowableAssets)
            {
                if (serverDataAsset.IsActive && throwableDataSO.TryGet(serverDataAsset.Id, out var asset))
                {
                    // In the flat list, locked ids are spawned only when IsAICEnabled returns
                    // true.
                    if (!lockedThrowable.Contains(serverDataAsset.Id) || TableDataManager.IsAICEnabled())
                    {
                        SpawnThrowable(serverDataAsset.Id, asset.ThrowableSprite, throwablesListScrollView);
                        yield return null;
                    }
                }
            }
        }

        // Sizing runs after every button exists, because ResizeThrowablePanel counts grid
        // children.
        ResizeThrowablePanel();
        if (isCategoryView)
        {
            // The recents grid copies the layout of the first category grid.
            MatchGridLayout(throwableGrids[0], throwableGrids[1]);
        }
        isThrowablesinitialized = true;
    }

    // the recents grid takes over the layout of the first category grid
    private static void MatchGridLayout(GridLayoutGroup grid, GridLayoutGroup reference)
    {
        grid.cellSize = reference.cellSize;
        grid.spacing = reference.spacing;
        // RectOffset is a class, so a new instance is built instead of sharing the reference's; a
        // later padding edit on one grid then leaves the other unchanged.
        grid.padding = new RectOffset(reference.padding.left, reference.padding.right, reference.padding.top, reference.padding.bottom);
        grid.constraint = reference.constraint;
        grid.constraintCount = reference.constraintCount;
        grid.childAlignment = reference.childAlignment;
    }

    /// <summary>
    /// True for unlocked ids, or for any id when IsAICEnabled; it filters both the category grids
    /// and new recents entries.
    /// </summary>
    private bool IsAICContentAllowed(int id)
        => TableDataManager.IsAICEnabled() || !lockedThrowable.Contains(id);

    // builds the per-category grids from the server's categories list; throwables inactive in flatAssets are skipped
    private IEnumerator InitializeCategories(List<ThrowableCategoryConfig> categories, List<ThrowableAssetInfo> flatAssets)
    {
        // Ids marked inactive in the flat list are gathered first, so a throwable disabled there
        // stays hidden even when its category entry says it is active.
        var disabledInFlatList = new HashSet<int>();
        if (flatAssets != null)
        {
            foreach (var asset in flatAssets)
            {
                if (asset != null && !asset.IsActive) { disabledInFlatList.Add(asset.Id); }
            }
        }

        // Without a Recents entry in the scriptable object no tab is spawned and isCategoryView
        // stays false, so Initialize falls back to the flat list.
        if (!throwableDataSO.TryGetCategory(ThrowableCategory.Recents, out var recentsStruct)) { yield break; }

        // The recents tab is bound to grid parent 0.
        SpawnCategoryButton(0, ThrowableCategory.Recents, recentsStruct.CategorySprite);

        // Next free grid slot; it advances only for accepted categories, so tabs and grids stay in
        // step when categories are skipped. Example: server lists A (inactive), B, C; B takes grid
        // 1, C takes grid 2, and gridIndex ends at 3.
        int gridIndex = 1;
        foreach (var category in categories)
        {
            // Skips null, inactive or list-less categories, names that don't parse as
            // ThrowableCategory, a server-sent Recents, and categories with no local art.
            if (category == null || !category.IsActive || category.Throwables == null
                || !Enum.TryParse(category.Category, out ThrowableCategory id) || id == ThrowableCategory.Recents
                || !throwableDataSO.TryGetCategory(id, out var categoryStruct))
            {
                continue;
            }

            // skip categories that are locked for non-AIC members
            if (lockedThrowableCategories.Contains(id) && !TableDataManager.IsAICEnabled())
            {
                continue;
            }

            // Accepted categories beyond the prefab's grids are dropped, not merged into another
            // grid.
            if (gridIndex >= throwableGrids.Count || gridIndex >= throwableGridParents.Count)
            {
                UnityLogger.Instance.Log($"Server enabled more throwable categories ({gridIndex}) than the prefab provides grids for; skipping the rest.");
                break;
            }

            SpawnCategoryButton(gridIndex, id, categoryStruct.CategorySprite);

            foreach (var serverDataAsset in category.Throwables)
            {
                if (serverDataAsset == null || !serverDataAsset.IsActive
                    || disabledInFlatList.Contains(serverDataAsset.Id)
                    || !throwableDataSO.TryGet(serverDataAsset.Id, out var asset)
                    || !IsAICContentAllowed(serverDataAsset.Id))
                {
                    continue;
                }
                SpawnThrowable(serverDataAsset.Id, asset.ThrowableSprite, throwableGrids[gridIndex].transform);
                activeThrowableIds.Add(serverDataAsset.Id);
                yield return null;
            }
            // A category left with no throwables after filtering still keeps its tab and empty
            // grid.
            gridIndex++;
        }

        // no category tab besides recents: fall back to the flat legacy panel
        if (gridIndex == 1)
        {
            // Only the recents tab exists at this point; it is destroyed and the maps cleared so
            // the flat layout shows no tabs.
            foreach (var button in spawnedCategoryList) { Destroy(button.gameObject); }
            spawnedCategoryList.Clear();
            categoryOfTab.Clear();
            yield break;
        }

        isCategoryView = true;
        if (categoryTabBar != null) { categoryTabBar.SetActive(true); }
        if (joiningPanelIcon != null) { joiningPanelIcon.gameObject.SetActive(true); }
        PlaceTabBarAtBottom();
        // Every tab starts deselected; ShowPanel picks the default on the first open.
        foreach (var button in spawnedCategoryList)
        {
            button.OnDeselect();
        }
    }

    // restores the recently played throwables saved in the user prefs, newest first
    private void LoadSavedRecents()
    {
        if (areSavedRecentsLoaded || UserPrefs.CurrentUserPrefData == null)
        {
            return;
        }
        areSavedRecentsLoaded = true;

        var recentlyPlayedList = UserPrefs.CurrentUserPrefData.RecentlyPlayedThrowablesList;
        if (recentlyPlayedList == null) { return; }
        var sortedRecents = new List<KeyValuePair<int, string>>(recentlyPlayedList);
        // Values are UTC tick strings written by AddToRecents; sorting descending puts the newest
        // first, and unparsable stamps read as 0 and sort last. Example: stamps 300, "x", 100 are
        // ordered 300, 100, "x".
        sortedRecents.Sort((a, b) => GetRecentStamp(b.Value).CompareTo(GetRecentStamp(a.Value)));
        foreach (var recent in sortedRecents)
        {
            if (recentThrowables.Count >= MAX_RECENT_THROWABLES) { return; }
            // Skips ids not present in any category grid, and ids already restored.
            if (!activeThrowableIds.Contains(recent.Key) || recentThrowables.ContainsKey(recent.Key)) { continue; }
            if (throwableDataSO.TryGet(recent.Key, out var asset))
            {
                // Each copy is appended as the last child, so the newest-first order becomes the
                // grid order.
                recentThrowables.Add(recent.Key, SpawnThrowable(recent.Key, asset.ThrowableSprite, throwableGrids[0].transform));
            }
        }
    }

    /// <summary>
    /// Creates one tab bound to throwableGridParents[gridIndex] and records its category. Locked
    /// categories get a badge from isAICMember at spawn time; SetThrowableState refreshes it later.
    /// </summary>
    private void SpawnCategoryButton(int gridIndex, ThrowableCategory category, Sprite sprite)
    {
        var categoryButton = Instantiate(categoryButtonPrefab, categoryTabsParent);
        categoryButton.isAllowOnClick = true;
        categoryButton.ImageComponent.sprite = sprite;
        categoryButton.Initialize(throwableGridParents[gridIndex], OnSelectCategory);
        spawnedCategoryList.Add(categoryButton);
        categoryOfTab[categoryButton] = category;
        if (lockedThrowableCategories.Contains(category))
        {
            categoryButton.SetLocked(isAICMember == true ? EmojiPlayableButton.BadgeState.Locked : EmojiPlayableButton.BadgeState.NonMember);
        }
    }

    /// <summary>
    /// Returns early when the clicked tab reports IsInActiveState; otherwise it deselects every
    /// tab, selects the chosen one and slides the joining icon under it.
    /// </summary>
    private void OnSelectCategory(EmojiCategoryButton selectedTab)
    {
        if (selectedTab.IsInActiveState) { return; }

        foreach (var button in spawnedCategoryList)
        {
            button.OnDeselect();
        }
        selectedTab.OnSelect();
        selectedCategoryTab = selectedTab;
        SetJoiningIconPosition(animate: true);
    }

    // anchors the tab bar to the bottom of the panel and lifts the grids above it
    private void PlaceTabBarAtBottom()
    {
        // The anchors span the bottom edge and the pivot is at the bottom, so y 0 puts the bar
        // flush with the panel's bottom edge.
        var tabBarRect = categoryTabBar.transform.AsRectTransform();
        tabBarRect.anchorMin = Vector2.zero;
        tabBarRect.anchorMax = Vector2.right;
        tabBarRect.pivot = new Vector2(0.5f, 0f);
        tabBarRect.anchoredPosition = new Vector2(tabBarRect.anchoredPosition.x, 0f);

        LeaveRoomForTabBar(gridsBackground);
        foreach (var parent in throwableGridParents)
        {
            // Parents nested under gridsBackground are skipped because gridsBackground is already
            // raised; raising them as well would double the gap.
            if (parent.transform.parent == gridsBackground) { continue; }
            LeaveRoomForTabBar(parent.transform.AsRectTransform());
        }

        if (joiningPanelIcon != null)
        {
            joiningPanelIcon.anchorMin = new Vector2(0.5f, 0f);
            joiningPanelIcon.anchorMax = new Vector2(0.5f, 0f);
            // The icon's anchored y is 5 below the tab bar height, measured from the bottom center
            // of its parent.
            joiningPanelIcon.anchoredPosition = new Vector2(joiningPanelIcon.anchoredPosition.x, categoryTabBarHeight - 5f);
            joiningPanelIcon.localScale = Vector3.one;
        }
    }

    private void LeaveRoomForTabBar(RectTransform rect)
    {
        // Keeps the horizontal offsets, sets the bottom inset to the tab bar height and the top
        // inset to zero.
        rect.offsetMin = new Vector2(rect.offsetMin.x, categoryTabBarHeight);
        rect.offsetMax = new Vector2(rect.offsetMax.x, 0f);
    }

    // line up w/ the selected category tab
    private void SetJoiningIconPosition(bool animate = false)
    {
        // Does nothing while the panel is hidden or no tab is selected; ShowPanel calls it again
        // after activating the panel.
        if (joiningPanelIcon == null || selectedCategoryTab == null || !throwablePanel.activeInHierarchy) { return; }

        // The tab layout is rebuilt first, so the selected tab's position is current when it is
        // measured.
        LayoutRebuilder.ForceRebuildLayoutImmediate(categoryTabsParent.AsRectTransform());
        // Example: a tab measured at x 200 relative to the panel clamps to 158.
        float targetX = Mathf.Clamp(selectedCategoryTab.RectTransform.GetPositionRelativeToGivenReference(throwablePanelRectTransform).x, -JOINING_ICON_MAX_X, JOINING_ICON_MAX_X);

        // Any running tween is killed first, so fast tab switches don't fight over the icon.
        joiningPanelIcon.DOKill();
        if (animate && Data.Instance.enableAnimations)
        {
            joiningPanelIcon.DOAnchorPosX(targetX, 0.1f).SetLink(joiningPanelIcon.gameObject);
        }
        else
        {
            joiningPanelIcon.anchoredPosition = new Vector2(targetX, joiningPanelIcon.anchoredPosition.y);
        }
    }
    
    /// <summary>
    /// Creates one button under parent, wires its click to OnThrowableItemButtonClicked and gives
    /// it the badge for the current isAICMember (false when unset); every button is tracked in
    /// spawnedThrowableList.
    /// </summary>
    private EmojiPlayableButton SpawnThrowable(int id, Sprite sprite, Transform parent)
    {
        var spawnedEmojiImage = Instantiate(listedThrowablePrefab, parent);
        spawnedEmojiImage.EmojiImagePlaceholder.sprite = sprite;
        spawnedEmojiImage.GetComponent<Button>().onClick.AddListener(() =>
        {
            OnThrowableItemButtonClicked(spawnedEmojiImage);
        });
        spawnedEmojiImage.Initialize(id, sprite, GetLockedState(id, isAICMember ?? false));
        spawnedThrowableList.Add(spawnedEmojiImage);
        return spawnedEmojiImage;
    }

    // moves the played throwable to the front of the recents grid and saves it
    private void AddToRecents(EmojiPlayableButton selectedThrowable)
    {
        // The flat layout has no recents grid, so nothing is recorded or saved.
        if (!isCategoryView) { return; }

        var userPrefData = UserPrefs.CurrentUserPrefData;

        // An id already in recents reuses its copy; only new ids get one, and locked ids are not
        // added unless IsAICEnabled.
        if (!recentThrowables.TryGetValue(selectedThrowable.Id, out var recentCopy))
        {
            if (!IsAICContentAllowed(selectedThrowable.Id)) { return; }
            recentCopy = SpawnThrowable(selectedThrowable.Id, selectedThrowable.ThumbnailSprite, throwableGrids[0].transform);
            recentThrowables.Add(selectedThrowable.Id, recentCopy);
        }
        // Moving the copy to the first sibling keeps the grid ordered newest first.
        recentCopy.transform.SetAsFirstSibling();

        //persisting only throwables user played
        if (userPrefData != null)
        {
            userPrefData.RecentlyPlayedThrowablesList ??= new Dictionary<int, string>();
            // The stored value is the UTC tick count as text, which LoadSavedRecents parses to
            // sort.
            userPrefData.RecentlyPlayedThrowablesList[selectedThrowable.Id] = DateTime.UtcNow.Ticks.ToString();
        }
        // Trims from the last grid child, the oldest, until ten remain. Example: an eleventh id
        // pushes the oldest copy out of the grid, the dictionary, the tracked list and the saved
        // prefs. The loop stops if the last child is not a tracked recents copy.
        while (recentThrowables.Count > MAX_RECENT_THROWABLES)
        {
            var recentsTransform = throwableGrids[0].transform;
            var lastCopy = recentsTransform.GetChild(recentsTransform.childCount - 1).GetComponent<EmojiPlayableButton>();
            if (lastCopy == null || !recentThrowables.Remove(lastCopy.Id)) { break; }
            spawnedThrowableList.Remove(lastCopy);
            if (userPrefData != null) { userPrefData.RecentlyPlayedThrowablesList.Remove(lastCopy.Id); }
            // Detaching first removes the copy from the grid's children at once, because Destroy
            // only completes at the end of the frame and the loop reads childCount again.
            lastCopy.transform.SetParent(null);
            Destroy(lastCopy.gameObject);
        }
        // Prefs are saved after every play, trims included.
        if (userPrefData != null) { UserPrefs.SetUserPrefData(TableDataManager.UserName, userPrefData); }
    }

    /// <summary>
    /// Missing or unparsable stamps read as 0, which sorts as the oldest.
    /// </summary>
    private static long GetRecentStamp(string value) => long.TryParse(value, out var parsed) ? parsed : 0L;

    private void ResizeThrowablePanel()
    {
        // Canvases are updated first so the child counts and layout values read below are current.
        Canvas.ForceUpdateCanvases();

        // cell counts match the largest known content, so the rows count doesn't depend on which category is active
        int visibleCount = throwablesListScrollView.childCount;
        if (isCategoryView)
        {
            visibleCount = Mathf.Max(visibleCount, MAX_RECENT_THROWABLES);
            foreach (var sectionGrid in throwableGrids)
            {
                if (sectionGrid != null) { visibleCount = Mathf.Max(visibleCount, sectionGrid.transform.childCount); }
            }
        }
        if (visibleCount == 0) { return; }

        int gridWidth = gridLayout.constraintCount;
        // Rows come from gridLayout's column constraint. Example: 14 items with 5 columns give
        // ceil(2.8) = 3 rows, then the cap of maxVisibleRows applies.
        int rowCount = Mathf.Min(Mathf.CeilToInt((float)visibleCount / gridWidth), maxVisibleRows);

        float rowHeight = gridLayout.cellSize.y + gridLayout.spacing.y;
        // Height is rows × (cell + spacing), minus one trailing spacing, plus vertical padding,
        // plus the tab bar in category view. Example: 3 rows of cell 60 with spacing 8 and padding
        // 10+10 give 3×68−8+20 = 216.
        float panelHeight = rowCount * rowHeight - gridLayout.spacing.y + gridLayout.padding.top + gridLayout.padding.bottom + (isCategoryView ? categoryTabBarHeight : 0f);

        Vector2 newSizeDelta = throwablePanelRectTransform.sizeDelta;
        newSizeDelta.y       = panelHeight;
        throwablePanelRectTransform.sizeDelta = newSizeDelta;
    }

    /// <summary>
    /// Only ids in lockedThrowable get a badge: Locked for members and NonMember otherwise; every
    /// other id gets None.
    /// </summary>
    private EmojiPlayableButton.BadgeState GetLockedState(int id, bool isAICMember)
    {
        var lockedState = EmojiPlayableButton.BadgeState.None;
        if (lockedThrowable.Contains(id))
        {
            lockedState = isAICMember ? EmojiPlayableButton.BadgeState.Locked : EmojiPlayableButton.BadgeState.NonMember;
        }
        return lockedState;
    }

    public void ShowPanel()
    {
        // The panel is activated before the joining icon is measured, since SetJoiningIconPosition
        // bails out while the panel is inactive in the hierarchy.
        throwablePanel.SetActive(true);

        if (isCategoryView)
        {
            // Saved recents load on open rather than at init and are retried on each open until
            // UserPrefs data exists.
            LoadSavedRecents();
            if (isOpenedForFirstTime)
            {
                isOpenedForFirstTime = false;
                // recents when there are any, otherwise the first server category
                int defaultIndex = (recentThrowables.Count > 0 || spawnedCategoryList.Count < 2) ? 0 : 1;
                OnSelectCategory(spawnedCategoryList[defaultIndex]);
            }
        }
        SetJoiningIconPosition();

        // Spectators still see the panel, with the overlay shown over it when one is set.
        var isSpectator = !TableEventHandler.GameState.CurrentPlayerSeated;
        if (spectatorOverlay != null)
        {
            spectatorOverlay.SetActive(isSpectator);
            if (isSpectator && spectatorOverlayText != null)
            {
                spectatorOverlayText.Translate(AppStringKey.Throwables_OnlyActivePlayers);
            }
        }

        InputUtil.RaiseScrollGuard.UpdatePanelState(true);
    }

    public void HidePanel()
    {
        throwablePanel.SetActive(false);
        InputUtil.RaiseScrollGuard.UpdatePanelState(false);
    }

    /// <summary>
    /// Clicks are ignored unless the current player is seated.
    /// </summary>
    private void OnThrowableItemButtonClicked(EmojiPlayableButton emojiPlayable)
    {
        if (!TableEventHandler.GameState.CurrentPlayerSeated) { return; }
        // For non-members a locked id opens a popup instead of playing. Its button redirects to
        // the dashboard when IsShowJoinNowAIC is true; otherwise it only hides the popup.
        if (isAICMember != true && lockedThrowable.Contains(emojiPlayable.Id))
        {
            bool canUpgradeToAIC = TableDataManager.IsShowJoinNowAIC();
            var lockedButtonLabel = canUpgradeToAIC ? AppStringKey.ThreeBet_JoinNow : AppStringKey.ThreeBet_LearnMore;
            var lockedPopupButtonAction = canUpgradeToAIC
                ? new Action(() =>
                {
                    LobbyRedirectionManager.RedirectOnAICDashboard();
                    PopupManager.HidePopUp();
                })
                : PopupManager.HidePopUp;
            PopupManager.ShowPopUp(PopupManager.GetLockedEmojiThrowablesPopupData("throwable", lockedButtonLabel, AppStringKey.ThreeBet_ExclusiveThrowables_Title, AppStringKey.ThreeBet_ExclusiveThrowables_DescriptionText), null, null, lockedPopupButtonAction);
            return;
        }
        // The panel closes before the player lookup, so it stays closed even when the lookup fails
        // and nothing is sent.
        HidePanel();

        var playerComp = playersComponent.GetPlayerByName(TableDataManager.UserName);
        var toPlayer = playersComponent.GetPlayerByName(toSeatUser);
        if (playerComp == null || toPlayer == null) { return; }

        LobbyTrackEventManager.ThrowableClicked(new ThrowableClickedGAParams(emojiPlayable.Id.ToString(), TableDataManager.Id));

        // Both seat numbers are shifted up by one before sending.
        ThrowableHandler.SendThrowable(
            playersComponent.currentPlayerSeatNumber + 1,
            toPlayer.SeatNumber + 1,
            emojiPlayable.Id);

        // The throwable plays locally right after sending, without waiting for a server reply, and
        // is then recorded in recents.
        ShowThrowableLocal(toPlayer, playerComp, emojiPlayable.Id);
        AddToRecents(emojiPlayable);
    }

    /// <summary>
    /// Acts as a toggle: a tap while the panel is open closes it, otherwise the panel opens beside
    /// the tapped button. Viewers who aren't seated pass only when a spectator overlay exists to
    /// show them.
    /// </summary>
    public void PlayClickedThrowable(Transform throwableBtnTransform, Player_Component.PlayerComponent toPlayer)
    {
        if (!TableEventHandler.GameState.CurrentPlayerSeated && spectatorOverlay == null) { return; }
        if (throwablePanel.activeSelf)
        {
            HidePanel();
            return;
        }
        var btnGlobalPos = throwableBtnTransform.GetComponent<RectTransform>().GetPositionRelativeToGivenReference(canvas.transform);
        PlacePanelAtCorrectPosition(btnGlobalPos, toPlayer);
    }

    public void ShowThrowableLocal(Player_Component.PlayerComponent toPlayer, Player_Component.PlayerComponent fromPlayer, int throwableBeanEmojiId)
    {
        // Delegates to the LottieAnimationController singleton with the target's rect, the
        // sender's rect and the target's username.
        GenericMonoSingleton<LottieAnimationController>.Instance.PlayThrowable(throwableBeanEmojiId, toPlayer.transform.AsRectTransform()!, fromPlayer.transform.AsRectTransform()!, toPlayer.infoUsername);
    }

    private void RemoveActiveThrowable(int userId)
    {
        if (runningThowableObjDict == null) { return; }
        if (runningThowableObjDict.TryGetValue(userId, out var existing))
        {
            if (existing != null)
            {
                Destroy(existing);
            }
            runningThowableObjDict.Remove(userId);
        }
    }

    /// <summary>
    /// Combines ComputeCorrectPositionToPlace, ShiftPanelBasedOnPlayerPosition and
    /// panelOffsetTowardsTarget. In category view it then adjusts for the tab bar and clamps
    /// vertically; finally it places the arrow and shows the panel.
    /// </summary>
    private void PlacePanelAtCorrectPosition(Vector2 elementGlobalPosition, Player_Component.PlayerComponent toPlayer)
    {
        Vector2 correctPositionToPlace = ComputeCorrectPositionToPlace(elementGlobalPosition, canvas.GetComponent<RectTransform>().sizeDelta, throwablePanelRectTransform.sizeDelta);
        Vector2 shiftPositionBasedOnPlayerPosition = ShiftPanelBasedOnPlayerPosition(elementGlobalPosition, toPlayer);
        Vector2 finalPositionToPlace = new Vector2(correctPositionToPlace.x + shiftPositionBasedOnPlayerPosition.x, correctPositionToPlace.y + shiftPositionBasedOnPlayerPosition.y);
        var playerPosition = toPlayer.PositionOnTable;
        if (playerPosition == Player_Component.PlayerComponent.TablePosition.Top)
        {
            // The sign of the gap moves the panel toward the button: a panel whose center is below
            // the button moves up by panelOffsetTowardsTarget, and a zero gap also counts as up.
            finalPositionToPlace.y += Mathf.Sign(elementGlobalPosition.y - finalPositionToPlace.y) * panelOffsetTowardsTarget;
            // in category view the panel is centered horizontally on the top player
            if (isCategoryView)
            {
                finalPositionToPlace.x = toPlayer.transform.AsRectTransform().GetPositionRelativeToGivenReference(canvas.transform).x;
            }
        }
        else
        {
            // Same nudge applied horizontally toward the button for non-top seats.
            finalPositionToPlace.x += Mathf.Sign(elementGlobalPosition.x - finalPositionToPlace.x) * panelOffsetTowardsTarget;
        }

        if (isCategoryView)
        {
            if (elementGlobalPosition.y < finalPositionToPlace.y)
            {
                // panel above the target: pull it down by the tab bar height
                finalPositionToPlace.y -= categoryTabBarHeight;
            }
            else if (playerPosition != Player_Component.PlayerComponent.TablePosition.Top)
            {
                // panel below the target: lift it by the grids height less a fixed margin
                finalPositionToPlace.y += gridsBackground.rect.height - 70;
            }

            // keep the panel vertically inside the canvas
            float halfPanelClampY = ((canvas.GetComponent<RectTransform>().sizeDelta.y - throwablePanelRectTransform.sizeDelta.y) / 2f) - PANEL_EDGE_MARGIN;
            // Example: a 1080-high canvas and a 300-high panel give (1080−300)/2−8 = 382, so y
            // stays within ±382.
            finalPositionToPlace.y = Mathf.Clamp(finalPositionToPlace.y, -halfPanelClampY, halfPanelClampY);
        }

        throwablePanelRectTransform.anchoredPosition = finalPositionToPlace;

        // The arrow transform is reset on every placement because the helpers below set rotation
        // or flip only in some branches.
        arrowPointer.rotation = Quaternion.identity;
        arrowPointer.localScale = Vector3.one;

        if (playerPosition == Player_Component.PlayerComponent.TablePosition.Top)
        {
            // For top seats the arrow uses the panel's final x and the button's y.
            PlaceTriangleArrowForTopPlayer(throwablePanelRectTransform.sizeDelta, new Vector2(finalPositionToPlace.x, elementGlobalPosition.y));
        }
        else
        {
            PlaceTriangleArrowForOthers(throwablePanelRectTransform.sizeDelta, elementGlobalPosition);
        }

        ShowPanel();
    }

    /// <summary>
    /// Puts the panel's center half a panel away from the point. If point x plus the panel width
    /// passes half the canvas width it goes left, otherwise right; vertically it moves toward the
    /// canvas center line. Example: canvas 1920 wide, panel 400, point x 700: 1100 &gt; 960, so
    /// center x = 500.
    /// </summary>
    private Vector2 ComputeCorrectPositionToPlace(Vector2 localPosition, Vector2 canvasSize, Vector2 imageSize)
    {
        Vector2 correctPositionToPlace = Vector2.zero;
        //prevent the image from going offscreen by setting its position based on positive or negative x position
        correctPositionToPlace.x = localPosition.x + imageSize.x > canvasSize.x / 2 ? (localPosition.x - imageSize.x / 2) : (localPosition.x + imageSize.x / 2);
        bool isLocalPositionNegativeRelativeOnCanvas = localPosition.y < 0;
        correctPositionToPlace.y = isLocalPositionNegativeRelativeOnCanvas ? (localPosition.y + imageSize.y / 2) : (localPosition.y - imageSize.y / 2);

        return correctPositionToPlace;
    }

    private Vector2 ShiftPanelBasedOnPlayerPosition(Vector2 localPosition, Player_Component.PlayerComponent toPlayer)
    {
        // Example: a 204-high panel in flat view gives scale 1, so the shifts are 33, 23 and 40.
        float scale = throwablePanelRectTransform.sizeDelta.y / BASE_PANEL_HEIGHT;
        float offsetY = BASE_SHIFT_Y * scale;
        float offsetX = (isCategoryView ? CATEGORY_SHIFT_X : BASE_SHIFT_X) * scale;
        float topShift = (isCategoryView ? CATEGORY_TOP_SHIFT : BASE_TOP_SHIFT) * scale;

        Vector2 shiftVector = Vector2.zero;
        if (toPlayer.PositionOnTable == Player_Component.PlayerComponent.TablePosition.Top)
        {
            // Top seats always get a fixed shift to the left and down by topShift.
            return new Vector2(-topShift, -topShift);
        }

        // Other seats move vertically away from the canvas center line and horizontally toward the
        // center.
        shiftVector.y = localPosition.y < 0 ? -offsetY : offsetY;
        shiftVector.x = localPosition.x < 0 ? offsetX : -offsetX;
        return shiftVector;
    }

    /// <summary>
    /// Puts the arrow on the panel's top edge, with x following the target but kept
    /// TOP_TIP_CORNER_INSET inside each corner. Example: a panel centered at 0 and 400 wide limits
    /// x to ±150. The rotation is 90° or 270° depending on IsElveFen.
    /// </summary>
    private void PlaceTriangleArrowForTopPlayer(Vector2 panelSize, Vector2 elementGlobalPosition)
    {
        bool isElveFen = VGExtension.Extension.IsElveFen();
        float offsetFromPanelEdge = isElveFen ? ARROW_TIP_TO_PANEL_EDGE : 0f;
        Vector2 tableSpacePosition = throwablePanelRectTransform.GetPositionRelativeToGivenReference(canvas.transform);
        float panelLeftEdgeX = tableSpacePosition.x - panelSize.x / 2;
        float panelRightEdgeX = tableSpacePosition.x + panelSize.x / 2;
        float arrowAnchorX = Mathf.Clamp(elementGlobalPosition.x, panelLeftEdgeX + TOP_TIP_CORNER_INSET, panelRightEdgeX - TOP_TIP_CORNER_INSET);
        arrowPointer.anchoredPosition = new Vector2(arrowAnchorX, tableSpacePosition.y + panelSize.y / 2 + offsetFromPanelEdge);
        arrowPointer.rotation = Quaternion.Euler(0f, 0f, isElveFen ? 270f : 90f);
    }

    private void PlaceTriangleArrowForOthers(Vector2 panelSize, Vector2 elementGlobalPosition)
    {
        bool isElveFen = VGExtension.Extension.IsElveFen();
        float offsetFromPanelEdge = isElveFen ? ARROW_TIP_TO_PANEL_EDGE : 0f;
        Vector2 tableSpacePosition = throwablePanelRectTransform.GetPositionRelativeToGivenReference(canvas.transform);

        // In category view the arrow is measured against gridsBackground instead of the whole
        // panel, and it always sits near that rect's bottom.
        if (isCategoryView)
        {
            panelSize = gridsBackground.rect.size;
            tableSpacePosition = gridsBackground.GetPositionRelativeToGivenReference(canvas.transform);
        }

        // In flat view the arrow goes near the bottom edge when the panel center is above the
        // target, and near the top edge otherwise.
        float arrowY = isCategoryView || tableSpacePosition.y > elementGlobalPosition.y
            ? tableSpacePosition.y - panelSize.y / 2 + ARROW_EDGE_INSET
            : tableSpacePosition.y + panelSize.y / 2 - ARROW_EDGE_INSET;
        // the arrow sits on the panel edge that faces the target
        if (tableSpacePosition.x > elementGlobalPosition.x)
        {
            arrowPointer.anchoredPosition = new Vector2(tableSpacePosition.x - panelSize.x / 2 - offsetFromPanelEdge, arrowY);
            PointArrowFromLeftEdge(isElveFen);
        }
        else if (tableSpacePosition.x < elementGlobalPosition.x)
        {
            arrowPointer.anchoredPosition = new Vector2(tableSpacePosition.x + panelSize.x / 2 + offsetFromPanelEdge, arrowY);
            PointArrowFromRightEdge(isElveFen);
        }
    }

    /// <summary>
    /// Without IsElveFen the arrow is mirrored horizontally for the left edge; with it the default
    /// orientation is kept.
    /// </summary>
    private void PointArrowFromLeftEdge(bool isElveFen)
    {
        if (!isElveFen)
        {
            arrowPointer.localScale = new Vector3(-1f, 1f, 1f);
        }
    }

    /// <summary>
    /// With IsElveFen the arrow turns 180° for the right edge; otherwise the default orientation is
    /// kept.
    /// </summary>
    private void PointArrowFromRightEdge(bool isElveFen)
    {
        if (isElveFen)
        {
            arrowPointer.rotation = Quaternion.Euler(0f, 0f, 180f);
        }
    }

    private void SetLockedStates()
    {
        StartCoroutine(SetLockedStatesCoroutine());
    }

    /// <summary>
    /// Applies state to each locked throwable button and each locked category tab, and clears the
    /// badge on every other throwable button.
    /// </summary>
    private void SetThrowableState(EmojiPlayableButton.BadgeState state = EmojiPlayableButton.BadgeState.NonMember)
    {
        foreach (var obj in spawnedThrowableList)
        {
            var isLockedThrowable = lockedThrowable.Contains(obj.Id);
            obj.SetLocked(isLockedThrowable ? state : EmojiPlayableButton.BadgeState.None);
        }
        foreach (var tabButton in spawnedCategoryList)
        {
            if (lockedThrowableCategories.Contains(categoryOfTab[tabButton]))
            {
                tabButton.SetLocked(state);
            }
        }
    }

    /// <summary>
    /// Waits for Initialize to finish so buttons spawned later still get the update; members get
    /// Locked and everyone else NonMember.
    /// </summary>
    private IEnumerator SetLockedStatesCoroutine()
    {
        if (!isThrowablesinitialized) { yield return new WaitUntil(() => isThrowablesinitialized); }
        SetThrowableState(isAICMember == true ? EmojiPlayableButton.BadgeState.Locked : EmojiPlayableButton.BadgeState.NonMember);
    }

    /// <summary>
    /// Stores the membership flag, which later spawned recents copies also read, then refreshes all
    /// badges.
    /// </summary>
    public void UnlockAICContent(bool isUnlocked)
    {
        isAICMember = isUnlocked;
        SetLockedStates();
    }
}
