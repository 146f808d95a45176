using System;
using _PROJECT_NEW.Prefabs.Components;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using UnityEngine;
using _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard;

/// <summary>
/// Static event hub of the table: components raise and listen to app-wide events here.
/// </summary>
public static class AppLevelEvents
{
    /// <summary>Asks the component that owns an info popup of this type to show it.</summary>
    public static Action OnTableCenterActivity;
    public static Action OnTableReset;
    public static Action OnSplashAnimEnd;
    public static Action<bool> OnToggleSplashThePotAction;
    public static Action<bool> OnToggleSplashHistoryAction;
    public static Action<bool> OnSplashPotIllusionAnimAction;
    public static Action<PopupHandlerType> ShowPopupType;
    /// <summary>
    /// The lobby's splash the pot history reply, as JSON text.
    /// </summary>


    public static Action OnCurrentPlayerLeaveTable;

    /// <summary>A hand started; the bean says whether it is a bomb pot.</summary>
    public static Action<bool, HoleCardsBean> HoleCardsDealt;
    public static Action<SqueezeOfferBean> OnRiverSqueezeOffer;
    public static Action<SqueezeRevealBean> OnRiverSqueezeReveal;
    public static Action<RoomPropertiesBean> OnRoomProperties;
    public static Action<BombThePotBean> OnBombThePotInit;

    public static Action<Sprite> OnChangeTotalPotIcon;

    public static Action<ReserveSeatBean> OnReserveSeat;
    public static Action<JoinWaitListBean> OnWaitListStatus;
    public static Action<UserTurnBean> OnUserTurn;
    public static Action<MessageBean> OnTableMessage;
    public static Action<TournamentBreakBean> TournamentBreak;
    public static Action<TournamentMessageBean> OnSpecialBountyAlert;
    public static Action<TournamentMessageBean> MysteryBountyReconnectionNotification;
    public static Action<BountyWinnerData> OnBountyWin;
    public static Action<EliminationDetail> OnBountyLoss;
    public static Action<BountyWinnerBean> MysteryBountyElimination;
    public static Action<MysteryBountyDistributionBean> OnMysteryBountyDistribution;
    public static Action<MysteryBountyDistributionBean> MysteryBountyStarted;
    public static Action<DynamicRakeConfigType> OnReceivedDynamicRakeConfigType;

    /// <summary>Stacks are shown another way (in big blinds or in chips).</summary>
    public static Action OnStackChange;



    /// <summary>The lobby's answer to the last splashes request, as JSON.</summary>
    public static Action<string> OnSplashHistoryDataResponseRecvAction;


    public static Action<CashFeatureType, bool> ShowRedDotIndicatorOnNewCashFeatureIntroduce;

    /// <summary>The user has opened every new cash feature's description.</summary>
    public static Action OnNewCashFeatureIntroductionFinish;
    public static Action<SkillScoreBulkDataImplementation> SkillScoreBulkDataLoadedCallback;
}
