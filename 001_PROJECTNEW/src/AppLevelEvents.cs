using System;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard;

/// <summary>
/// The client's app-wide events: a component raises one and any number of others listen.
/// </summary>
public static class AppLevelEvents
{
    public static Action OnTableCenterActivity;
    public static Action OnTableReset;
    public static Action OnSplashAnimEnd;
    public static Action<bool> OnToggleSplashThePotAction;
    public static Action<bool> OnToggleSplashHistoryAction;
    public static Action<bool> OnSplashPotIllusionAnimAction;
    public static Action<PopupHandlerType> ShowPopupType;
    public static Action<bool, HoleCardsBean> HoleCardsDealt;
    public static Action<SqueezeOfferBean> OnRiverSqueezeOffer;
    public static Action<SqueezeRevealBean> OnRiverSqueezeReveal;
    public static Action<RoomPropertiesBean> OnRoomProperties;
    public static Action<BombThePotBean> OnBombThePotInit;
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
    public static Action<SkillScoreBulkDataImplementation> SkillScoreBulkDataLoadedCallback;
}
