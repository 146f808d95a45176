using System;
using _PROJECT_NEW.Scripts.LobbyData;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using PBCommon.TableEvents.Enums;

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

    /// <summary>
    /// Raised once the table's init event has filled this state.
    /// </summary>
    public static Action OnTableInit;

    public static AppStaticConfigData AppStaticConfig;

    public static string UserId;

    public static AicMemberData AicMemberData;

    public static AicBenefitsData AicBenefitsData;

    public static CashierConfig CashierConfig = new CashierConfig();

    /// <summary>
    /// Live stage of the tournament; its name keys the stage's entry in the nudge config.
    /// </summary>
    public static TournamentStages TournamentLiveStage;

    public static bool IsPracticeGameTable;

    public static bool isPracticeChipsClaimed;

    public static bool IsMultiDayQualifier;

    public static bool MysteryBountyEnabled;

    public static bool MysteryBountyShowYouAreInITM;

    public static bool MysteryBountyGoldenBountyEnabled;

    /// <summary>
    /// The table's run-it-multiple-times type (Once, Twice, ...).
    /// </summary>
    public static InteractiveRITOption RitType;

    public static bool IsPracticeGame() => IsPracticeGameTable;

    public static CashierConfig GetCashierConfig() => CashierConfig;

    public static bool IsMultiDayQualifierTable() => IsMultiDayQualifier;

    public static bool IsMysteryBountyEnable() => MysteryBountyEnabled;

    public static bool IsMysteryBountyShowYouAreInITMEnabled() => MysteryBountyShowYouAreInITM;

    public static bool IsMysteryBountyGoldenBountyEnabled() => MysteryBountyGoldenBountyEnabled;

    public static InteractiveRITOption GetRitType() => RitType;
}
