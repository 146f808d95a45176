using System;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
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
    /// The lobby list the table was opened from: "Cash", "Allinfold" or "Practice".
    /// </summary>
    public static string ListType;

    public static bool IsCashGame() => ListType == "Cash";

    public static bool IsAllInFold() => ListType == "Allinfold";

    public static bool IsPracticeGame() => ListType == "Practice";

    /// <summary>
    /// Whether bomb pots come at a fixed frequency at this table.
    /// </summary>
    public static bool FixedBombPotTable;

    public static bool IsFixedBombPotTable() => FixedBombPotTable;

    public static AppStaticConfig AppStaticConfig;

    public static Action OnAppStaticConfigLoaded;

    public static bool IsAICEnabled() => AppStaticConfig?.AicConfig?.IsFeatureEnabled == true;

    public static bool IsLeaderboardEnabled() => AppStaticConfig?.LeaderboardConfig?.IsFeatureEnabled == true;

    public static AicMemberData AicMemberData;

    public static AicBenefitsData AicBenefitsData;

    public static Action OnAicMemberDataLoaded;

    public static bool isPracticeChipsClaimed;

    public static ResponsibleGamingData ResponsibleGamingData;

    public static UserFireStoreSetting UserFireStoreSetting;

    public static PersonalizedTargetDetailsResponse PersonalizedTargetDetails;

    public static TourneyDetailsBean.ParentTournamentData ParentTourneyDetails;

    /// <summary>
    /// HUD stats of the users seen at the table, keyed by user id.
    /// </summary>
    public static HudStatsResponse UsersData;

    /// <summary>
    /// Keeps the period (in days) of the HUD stats the user chose, one for cash tables and one for
    /// tournaments.
    /// </summary>
    public static void SaveHudStatsTimePeriod(int period) =>
        PlayerPrefs.SetInt(IsTourney ? StringUtility.TourneyGameTimePeriodPrefsKey : StringUtility.CashGameTimePeriodPrefsKey,
            period);
}
