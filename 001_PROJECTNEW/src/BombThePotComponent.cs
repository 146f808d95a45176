/*
 * Listens for bomb-pot hand events and records the hand's data on TableDataManager. It spawns one
 * child view at a time: the rules info popup, or the new or legacy announcement animation. Each
 * new view replaces whatever view was up. The info popup opens automatically while the saved show
 * count is below the configured maximum, and at most once per component instance. The announcement
 * is skipped when that popup has just opened or the main board is already open. Spawned views
 * remove themselves by calling back into DestroyCurrentView or CloseCurrentView.
 */
using Newtonsoft.Json;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using UnityEngine;

public class BombThePotComponent : MonoBehaviour
{
    [SerializeField] private Sprite bombThePotIcon;
    [Space]
    [SerializeField] private GameObject bombThePotAnimPrefabObject;
    [SerializeField] private GameObject bombThePotAnimLegacyPrefabObject;
    [SerializeField] private GameObject bombThePotInfoPopup;

    public BombThePotBean bombThePotBean { get; private set; }
    
    // when another man in table seen the Bomb pot animation and he came to the table then he will not see the Bomb pot again, that why this required. 
    private bool isAlreadyShownInfoPopup;
    private GameObject currentView;

    void Awake()
    {
        // Paired with the unsubscribes in OnDestroy, so a destroyed component stops receiving
        // these static events.
        AppLevelEvents.OnBombThePotInit += OnBombThePotInit;
        AppLevelEvents.ShowPopupType += ShowBombPotInfoPopup;
    }

    private void OnDestroy()
    {
        AppLevelEvents.OnBombThePotInit -= OnBombThePotInit;
        AppLevelEvents.ShowPopupType -= ShowBombPotInfoPopup;
    }

    private void OnBombThePotInit(BombThePotBean bombThePotBean)
    {
        // Hands that are not bomb pots leave the stored bean and the table flags untouched.
        if (!bombThePotBean.isBombpotHand)
            return;
        
        this.bombThePotBean = bombThePotBean;
        AppLevelEvents.OnChangeTotalPotIcon?.Invoke(bombThePotIcon);
        TableDataManager.isBombpotHand = this.bombThePotBean.isBombpotHand;
        TableDataManager.IsBombPotInducesDoubleBoardHand = this.bombThePotBean.bombpotInducesDoubleBoard;
        
        bool openedInfoPopup = false;
        if (TableDataManager.AppStaticConfig != null && TableDataManager.AppStaticConfig.BombThePotConfig != null)
        {
            if (UserPrefs.CurrentUserPrefData != null && UserPrefs.CurrentUserPrefData.currentBombThePotInfoPopupShowCount < TableDataManager.AppStaticConfig.BombThePotConfig.rulesModalMaxOpenCount)
            {
                // True only when the popup actually opens. If this instance already showed it,
                // ShowInfoPopup returns early and the announcement still plays.
                openedInfoPopup = !isAlreadyShownInfoPopup;
                ShowInfoPopup();
            }
        }
        
        // The announcement needs a gameHandId. Because ShowView replaces the current view, it
        // is skipped when an info popup was opened just before it.
        if (this.bombThePotBean.gameHandId != null && !openedInfoPopup)
        {
            ShowBombThePotAnim();
        }
    }

    /// <summary>
    /// Returns false only when all three conditions hold: the animation feature config exists and
    /// is enabled, the table settings set bombPotAnimation explicitly to false, and the table is a
    /// fixed bomb-pot table. A null setting counts as allowing the clip.
    /// </summary>
    public bool ShouldPlayBombThePotLottie()
    {
        // Allow for legacy key for tables set up before it was turned off
        return (TableDataManager.AppStaticConfig?.BombPotAnimationConfig?.IsFeatureEnabled != true)
               || TableSettingsComponent.CurrentTableSettings?.game?.bombPotAnimation != false
               || !TableDataManager.IsFixedBombPotTable();
    }

    private void ShowBombThePotAnim()
    {
        var scriptReferenceManager = ScriptReferenceManager.Instance;
        // A missing ScriptReferenceManager or playersComponent does not block the animation; only
        // an open main board does.
        if (scriptReferenceManager != null && scriptReferenceManager.playersComponent != null &&
            scriptReferenceManager.playersComponent.mainBoardOpenCards.IsBoardOpen)
        {
            // do not play anim if board is open
            return;
        }

        bool useNewAnimation = TableDataManager.AppStaticConfig?.BombThePotConfig?.useNewAnimation == true;
        ShowView(useNewAnimation ? bombThePotAnimPrefabObject : bombThePotAnimLegacyPrefabObject);
    }

    /// <summary>
    /// forceShow comes from the popup event and bypasses the once-per-instance guard. Every call
    /// that gets past the guard marks the popup as shown.
    /// </summary>
    private void ShowInfoPopup(bool forceShow = false)
    {
        if (isAlreadyShownInfoPopup && !forceShow)
        {
            return;
        }
        isAlreadyShownInfoPopup = true;
        ShowView(bombThePotInfoPopup);
    }

    public void DestroyCurrentView()
    {
        if (currentView == null)
        {
            return;
        }

        // Unity destroys the object at the end of the frame. currentView keeps its reference until
        // ShowView overwrites it.
        Destroy(currentView);
    }

    private void ShowView(GameObject prefabObject)
    {
        // Destroying the old view first keeps at most one spawned view under this transform.
        DestroyCurrentView();
        currentView = Instantiate(prefabObject, transform);
    }

    public void CloseCurrentView()
    {
        DestroyCurrentView();
    }

    private void ShowBombPotInfoPopup(PopupHandlerType popupType)
    {
        // Only the BombThePotInfo popup type is handled; other types raised on the shared event
        // are ignored.
        if (popupType == PopupHandlerType.BombThePotInfo)
        {
            ShowInfoPopup(true);
        }
    }
}
