using System;
using System.Collections.Generic;
using _PROJECT_NEW.Scripts.LobbyData;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using PBCommon.TableEvents.Enums;
using PBCommon.TourneyLobbyEvents.Model;
using UnityEngine;
using Utils;

/// <summary>
/// State of the open table and of its user, set as the table's events and the lobby's responses
/// arrive.
/// </summary>
public static partial class TableDataManager
{
    /// <summary>
    /// Game type id of the table, as a number string ("18" is short deck).
    /// </summary>
    public static string GameId;

    public static ThemeData ThemeData;

    /// <summary>
    /// Name of the open table's room.
    /// </summary>
    public static string RoomName;

    public static double GameBigBlind;

    /// <summary>
    /// The user's choice to see stacks and amounts in big blinds.
    /// </summary>
    public static bool ShowStackInBB;

    public static bool IsShortDeck() => GameId == "18";

    public static bool IsShowStackInBB() => ShowStackInBB;

    /// <summary>
    /// The lobby's static configuration, null until it has loaded (OnAppStaticConfigLoaded).
    /// </summary>
    public static _PROJECT_NEW.Scripts.State.AppStaticConfig.AppStaticConfig AppStaticConfig;

    public static Action OnAppStaticConfigLoaded;

    /// <summary>
    /// Table id (room name) and its list type ("Allinfold" for all-in-or-fold tables).
    /// </summary>
    public static string Id;
    public static string ListType;
    public static string UserName;
    public static double GameSmallBlind;
    public static int NumberOfPlayers;

    public static bool IsTourney;

    /// <summary>
    /// Raised once the table's init event has filled this state.
    /// </summary>
    public static Action OnTableInit;

    public static bool IsCashGame() => ListType == "Cash";

    public static string UserId;
    public static bool IsAllInFold() => ListType == "Allinfold";

    public static bool IsPracticeGame() => ListType == "Practice";

    /// <summary>
    /// Whether bomb pots come at a fixed frequency at this table.
    /// </summary>
    public static bool FixedBombPotTable;

    public static bool IsFixedBombPotTable() => FixedBombPotTable;



    public static bool IsAICEnabled() => AppStaticConfig?.AicConfig?.IsFeatureEnabled == true;

    public static bool IsLeaderboardEnabled() => AppStaticConfig?.LeaderboardConfig?.IsFeatureEnabled == true;

    public static AicMemberData AicMemberData;

    public static AicBenefitsData AicBenefitsData;
    public static bool IsFreeRoll;
    public static bool IsSitAndGo;
    public static bool IsPrivate;
    public static bool IsKPoker;
    public static bool IsPasswordProtected;
    public static bool IsBlackHoursTable;
    public static bool IsStateBannedUser;
    public static bool ShowJoinNowAIC;

    public static CashierConfig CashierConfig = new CashierConfig();

    /// <summary>
    /// Live stage of the tournament; its name keys the stage's entry in the nudge config.
    /// </summary>
    public static TournamentStages TournamentLiveStage;

    public static Action OnAicMemberDataLoaded;

    public static bool isPracticeChipsClaimed;
    public static bool isBombpotHand;
    public static bool IsBombPotInducesDoubleBoardHand;
    public static bool IsSplashThePotEnabled;
    public static double SplashSharedBonusPercentage;

    public static bool IsMultiDayQualifier;
    public static ResponsibleGamingData ResponsibleGamingData;
    public static DynamicRakeConfigType DynamicRakeConfigType;

    public static bool MysteryBountyEnabled;
    /// <summary>
    /// Run-it-multiple-times type of the table and the runs players may pick (InteractiveRITOption);
    /// a null list allows every run.
    /// </summary>
    public static InteractiveRITOption RitType;
    public static List<InteractiveRITOption> InteractiveRitOptions;

    /// <summary>
    /// Smallest pot, in big blinds, that EV cashout and RIT apply to, and the pot above which they no
    /// longer do (0: no upper threshold).
    /// </summary>
    public static float MinPotEvChopBB;
    public static float UpperThresholdPotEVChopBB;
    public static float MinPotRitBB;
    public static float UpperThresholdPotRITBB;

    /// <summary>
    /// Whether the table marks EV cashout and RIT as new features until the user has seen them.
    /// </summary>
    public static bool ShowNewTagOnEVChop;
    public static bool ShowNewTagOnRIT;

    public static UserFireStoreSetting UserFireStoreSetting;

    public static bool MysteryBountyShowYouAreInITM;
    public static PersonalizedTargetDetailsResponse PersonalizedTargetDetails;
    public static bool IsFreeRollTourney() => IsTourney && IsFreeRoll;

    public static bool MysteryBountyGoldenBountyEnabled;
    public static TourneyDetailsBean.ParentTournamentData ParentTourneyDetails;
    public static bool IsSng() => IsSitAndGo;

    public static HudStatsResponse UsersData;

    public static bool IsPrivateTable() => IsPrivate;

    public static bool IsBlackHours() => IsBlackHoursTable;

    public static bool IsStateBanned() => IsStateBannedUser;

    public static bool IsShowJoinNowAIC() => ShowJoinNowAIC;

    public static bool IsDynamicRakeBattleCapEnabled() => DynamicRakeConfigType == DynamicRakeConfigType.BattleCap;

    public static bool IsNewSplashUIEnabled() => AppStaticConfig?.SplashThePotConfig?.IsNewUIEnabled == true;

    public static CashierConfig GetCashierConfig() => AppStaticConfig?.CashierConfig ?? CashierConfig;

    public static bool IsMultiDayQualifierTable() => IsMultiDayQualifier;

    public static bool IsMysteryBountyEnable() => MysteryBountyEnabled;

    public static bool IsMysteryBountyShowYouAreInITMEnabled() => MysteryBountyShowYouAreInITM;

    public static bool IsMysteryBountyGoldenBountyEnabled() => MysteryBountyGoldenBountyEnabled;
    /// <summary>
    /// Translated name of the table's game type (Hold'em, PLO4, ...).
    /// </summary>
    public static string GetGameTypeTitle() => StringUtility.GetGameTypeText(int.TryParse(GameId, out var id) ? id : 0);

    public static InteractiveRITOption GetRitType() => RitType;

    public static float GetMinPotEvChopBB() => MinPotEvChopBB;

    public static float GetUpperThresholdPotEVChopBB() => UpperThresholdPotEVChopBB;

    public static bool IsUpperThresholdPotEVChopApplicable() => UpperThresholdPotEVChopBB > 0;

    public static float GetMinPotRitBB() => MinPotRitBB;

    public static float GetUpperThresholdPotRITBB() => UpperThresholdPotRITBB;

    public static bool IsUpperThresholdPotRITApplicable() => UpperThresholdPotRITBB > 0;

    public static bool ShowNewTagOnEVChopIsApplicable() => ShowNewTagOnEVChop;

    public static bool ShowNewTagOnRITIsApplicable() => ShowNewTagOnRIT;

    public static bool IsEVNewTagRevealed() => UserFireStoreSetting?.isEVChopNewFeatureDisplayed == true;

    public static bool IsRITNewTagRevealed() => UserFireStoreSetting?.isRITNewFeatureDisplayed == true;

    /// <summary>
    /// Keeps the period (in days) of the HUD stats the user chose, one for cash tables and one for
    /// tournaments.
    /// </summary>
    public static void SaveHudStatsTimePeriod(int period) =>
        PlayerPrefs.SetInt(IsTourney ? StringUtility.TourneyGameTimePeriodPrefsKey : StringUtility.CashGameTimePeriodPrefsKey,
            period);
    public static TableSettingParams GetTableSettingParams(TableSettingsTabs tab) => new TableSettingParams(Id, tab);
}
