using System;
using _PROJECT_NEW.Prefabs.Components;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using UnityEngine;

/// <summary>
/// Static event hub of the table: components raise and listen to app-wide events here.
/// </summary>
public static class AppLevelEvents
{
    /// <summary>Asks the component that owns an info popup of this type to show it.</summary>
    public static Action<PopupHandlerType> ShowPopupType;
    /// <summary>
    /// The lobby's splash the pot history reply, as JSON text.
    /// </summary>

    /// <summary>Something on the table centre was used; open side panels and popups close.</summary>
    public static Action OnTableCenterActivity;

    public static Action OnCurrentPlayerLeaveTable;

    /// <summary>A hand started; the bean says whether it is a bomb pot.</summary>
    public static Action<BombThePotBean> OnBombThePotInit;

    public static Action<Sprite> OnChangeTotalPotIcon;

    public static Action<DynamicRakeConfigType> OnReceivedDynamicRakeConfigType;

    /// <summary>Stacks are shown another way (in big blinds or in chips).</summary>
    public static Action OnStackChange;

    public static Action<bool> OnToggleSplashThePotAction;

    public static Action<bool> OnToggleSplashHistoryAction;

    /// <summary>The lobby's answer to the last splashes request, as JSON.</summary>
    public static Action<string> OnSplashHistoryDataResponseRecvAction;

    public static Action<bool> OnSplashPotIllusionAnimAction;

    public static Action<CashFeatureType, bool> ShowRedDotIndicatorOnNewCashFeatureIntroduce;

    /// <summary>The user has opened every new cash feature's description.</summary>
    public static Action OnNewCashFeatureIntroductionFinish;
}
