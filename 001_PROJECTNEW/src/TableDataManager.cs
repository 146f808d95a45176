using System;
using _PROJECT_NEW.Scripts.LobbyData;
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

    public static double GameBigBlind;

    /// <summary>
    /// The user's choice to see stacks and amounts in big blinds.
    /// </summary>
    public static bool ShowStackInBB;

    public static bool IsShortDeck() => GameId == "18";

    public static bool IsShowStackInBB() => ShowStackInBB;

    public static string UserName;

    public static bool IsTourney;

    /// <summary>
    /// Raised once the table's init event has filled this state.
    /// </summary>
    public static Action OnTableInit;
    public static string ListType;

    public static AppStaticConfig AppStaticConfig;
    public static bool IsCashGame() => ListType == "Cash";

    public static string UserId;
    public static bool IsAllInFold() => ListType == "Allinfold";

    public static bool IsPracticeGame() => ListType == "Practice";

    /// <summary>
    /// Whether bomb pots come at a fixed frequency at this table.
    /// </summary>
    public static bool FixedBombPotTable;

    public static bool IsFixedBombPotTable() => FixedBombPotTable;


    public static Action OnAppStaticConfigLoaded;

    public static bool IsAICEnabled() => AppStaticConfig?.AicConfig?.IsFeatureEnabled == true;

    public static bool IsLeaderboardEnabled() => AppStaticConfig?.LeaderboardConfig?.IsFeatureEnabled == true;

    public static AicMemberData AicMemberData;

    public static AicBenefitsData AicBenefitsData;

    public static CashierConfig CashierConfig = new CashierConfig();

    /// <summary>
    /// Live stage of the tournament; its name keys the stage's entry in the nudge config.
    /// </summary>
    public static TournamentStages TournamentLiveStage;

    public static Action OnAicMemberDataLoaded;

    public static bool isPracticeChipsClaimed;

    public static bool IsMultiDayQualifier;
    public static ResponsibleGamingData ResponsibleGamingData;

    public static bool MysteryBountyEnabled;
    public static UserFireStoreSetting UserFireStoreSetting;

    public static bool MysteryBountyShowYouAreInITM;
    public static PersonalizedTargetDetailsResponse PersonalizedTargetDetails;

    public static bool MysteryBountyGoldenBountyEnabled;
    public static TourneyDetailsBean.ParentTournamentData ParentTourneyDetails;

    /// <summary>
    /// The table's run-it-multiple-times type (Once, Twice, ...).
    /// </summary>
    public static InteractiveRITOption RitType;
    public static HudStatsResponse UsersData;


    public static CashierConfig GetCashierConfig() => CashierConfig;

    public static bool IsMultiDayQualifierTable() => IsMultiDayQualifier;

    public static bool IsMysteryBountyEnable() => MysteryBountyEnabled;

    public static bool IsMysteryBountyShowYouAreInITMEnabled() => MysteryBountyShowYouAreInITM;

    public static bool IsMysteryBountyGoldenBountyEnabled() => MysteryBountyGoldenBountyEnabled;

    public static InteractiveRITOption GetRitType() => RitType;
    /// <summary>
    /// Keeps the period (in days) of the HUD stats the user chose, one for cash tables and one for
    /// tournaments.
    /// </summary>
    public static void SaveHudStatsTimePeriod(int period) =>
        PlayerPrefs.SetInt(IsTourney ? StringUtility.TourneyGameTimePeriodPrefsKey : StringUtility.CashGameTimePeriodPrefsKey,
            period);
}
