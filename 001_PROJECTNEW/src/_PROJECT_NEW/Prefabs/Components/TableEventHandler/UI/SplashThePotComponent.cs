using System.Threading.Tasks;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Prefabs.Components.CommonComponents.Notification;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Overlays;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using UnityEngine;
using VGExtension;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
  public class SplashThePotComponent : MonoBehaviour
  {
    private const string splashTitleHighlightColor = "#FFD988";
    private const int delayInSTPAnimStart = 1500;

    [SerializeField] private GameObject splashHistoryObject;
    [SerializeField] private GameObject splashHistoryObjectLegacy;
    [SerializeField] private SplashThePotInfoPopup splashInfoPopupPrefabObject;
    [SerializeField] private GameObject splashAnimationPrefabObject;
    [SerializeField] private GameObject splashAnimationPrefabObjectLegacy;
    [SerializeField] private GameObject splashNotificationPrefabObject;

    private GameObject currentViewObject;
    private bool isAlreadyShownSplashInfoPopup;


    private void Awake()
    {
      AppLevelEvents.OnToggleSplashThePotAction += OnToggleSplashThePotAction;
      AppLevelEvents.OnToggleSplashHistoryAction += OnToggleSplashHistoryAction;
      AppLevelEvents.ShowPopupType += ShowSplashInfoPopup;
    }

    private void OnDestroy()
    {
      AppLevelEvents.OnToggleSplashThePotAction -= OnToggleSplashThePotAction;
      AppLevelEvents.OnToggleSplashHistoryAction -= OnToggleSplashHistoryAction;
      AppLevelEvents.ShowPopupType -= ShowSplashInfoPopup;
    }

    private void OnToggleSplashThePotAction(bool toggleValue)
    {
      TableDataManager.IsSplashThePotEnabled = toggleValue;

      if (toggleValue
          && TableDataManager.AppStaticConfig?.SplashThePotConfig != null
          && UserPrefs.CurrentUserPrefData != null
          && UserPrefs.CurrentUserPrefData.currentSplashInfoPopupShownCount < TableDataManager.AppStaticConfig.SplashThePotConfig.RulesModalMaxCount)
      {
        ShowSplashInfoPopup(false);
      }
    }

    private void OnToggleSplashHistoryAction(bool toggleValue)
    {
      if (toggleValue)
      {
        ShowSplashHistoryView();
      }
      else
      {
        SplashThePotHistoryView splashHistoryView = currentViewObject.GetComponent<SplashThePotHistoryView>();
        if (splashHistoryView != null)
        {
          splashHistoryView.OutAnim();
        }
        else
        {
          DestroyCurrentView();
        }
      }
    }

    private void ShowSplashHistoryView()
    {
      SendGAEventOnClickSplashHistoryIcon();

      bool isNewSTPHistoryUIEnabled = TableDataManager.IsNewSplashUIEnabled();
      GameObject splashHistoryPrefab = isNewSTPHistoryUIEnabled ? splashHistoryObject : splashHistoryObjectLegacy;
      SetCurrentView(splashHistoryPrefab);
    }

    private void SendGAEventOnClickSplashHistoryIcon()
    {
      LobbyTrackEventManager.SplashHistoryIconClicked();
    }

    private void ShowSplashInfoPopup(bool forceShow = false)
    {
      if (isAlreadyShownSplashInfoPopup && !forceShow)
      {
        return;
      }

      splashInfoPopupPrefabObject.SetupUI();

      isAlreadyShownSplashInfoPopup = true;
      SetCurrentView(splashInfoPopupPrefabObject.gameObject);
    }

    private async void ShowSplashAnimation(SplashThePotBean splashThePotBean)
    {
      bool isNewSTPHistoryUIEnabled = TableDataManager.IsNewSplashUIEnabled();
      GameObject splashAnimationPrefab = isNewSTPHistoryUIEnabled ? splashAnimationPrefabObject : splashAnimationPrefabObjectLegacy;
      SetCurrentView(splashAnimationPrefab);

      if (!currentViewObject.TryGetComponent(out SplashThePotAnimComponent splashPotAnimation))
      {
        return;
      }

      AppLevelEvents.OnSplashPotIllusionAnimAction?.Invoke(false);

      await Task.Delay(delayInSTPAnimStart);

      // To avoid null error after await
      // Hence data model is being delayed we need to double check if at this point splash is still alive.
      if (splashPotAnimation == null)
      {
        return;
      }

      splashPotAnimation.StartAnimation(splashThePotBean);
    }

    private void SetCurrentView(GameObject viewPrefabObject)
    {
      DestroyCurrentView();

      currentViewObject = Instantiate(viewPrefabObject, transform);
    }

    private void ShowMegaSplashInfoNoti(MegaSplashBean megaSplashBean)
    {
      if (megaSplashBean == null)
      {
        return;
      }

      string title = $"<b><color={splashTitleHighlightColor}>{megaSplashBean.amount.Taxonomy(emptyText: "DEFAULT")} Mega Splash</color></b> has just dropped!";

      var openTableRequestParams = new OpenTableRequestParams(megaSplashBean.serverAddress,
        megaSplashBean.roomName,
        megaSplashBean.lobbyId,
        megaSplashBean.maxPlayerPerTable
      );
      GenericMonoSingleton<GenericNotificationComponent>.Instance
        .ShowCustom(splashNotificationPrefabObject)
        .GetComponent<SplashInfoNotification>()
        .Setup(title, () => OpenTable(openTableRequestParams));
    }

    private void OpenTable(OpenTableRequestParams openTableRequestParams)
    {
      LobbyActionManager.OpenTableRequest(openTableRequestParams);
    }

    public void DestroyCurrentView()
    {
      if (currentViewObject == null)
      {
        return;
      }

      Destroy(currentViewObject);
    }

    public void SplashPot(SplashThePotBean splashThePotBean)
    {
      if (splashThePotBean.isIllusion)
      {
        AppLevelEvents.OnSplashPotIllusionAnimAction?.Invoke(true);
      }
      else
      {
        ShowSplashAnimation(splashThePotBean);
      }
    }

    public void MegaSplash(MegaSplashBean megaSplashBean)
    {
      if (megaSplashBean == null)
      {
        return;
      }

      SplashThePotConfig splashThePotConfig = TableDataManager.AppStaticConfig?.SplashThePotConfig;
      if (splashThePotConfig != null && megaSplashBean.bigBlind != 0M && (decimal)splashThePotConfig.MegaSplashNotificationThresholdBB <= (decimal)megaSplashBean.amount / megaSplashBean.bigBlind)
      {
        ShowMegaSplashInfoNoti(megaSplashBean);
      }
    }

    public void UpdateGameDynamicProperties(GameDynamicPropertiesBean gameDynamicPropertiesBean)
    {
      TableDataManager.SplashSharedBonusPercentage = gameDynamicPropertiesBean.splashSharedBonusPercentage;
      AppLevelEvents.OnToggleSplashThePotAction?.Invoke(gameDynamicPropertiesBean.isSplashThePotEnabled);
    }

    private void ShowSplashInfoPopup(PopupHandlerType popupHandlerType)
    {
      if (popupHandlerType == PopupHandlerType.SplashThePotInfo)
      {
        ShowSplashInfoPopup(true);
      }
    }
  }
}
