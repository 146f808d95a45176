using System;
using System.Collections.Generic;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using PBCommon.TourneyLobbyEvents.Model;
using _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils;

/// <summary>
/// The table's state taken from the table events: the room and tournament properties of
/// table-init, the user, the blinds, and the flags the table's features read.
/// </summary>
public static partial class TableDataManager
{
    public static Action OnTableInit;

    public static RoomPropertiesBean RoomProperties;
    public static TourneyRoomPropertiesBean TourneyRoomProperties;
    public static TournamentThemeBean TourneyThemeProperties;
    public static TourneyDetailsBean ParentTourneyDetails;
    public static AppStaticConfigData AppStaticConfig;
    public static HudStatsResponse UsersData;
    public static readonly List<UserNote> PlayerNotes = new List<UserNote>();

    public static string UserName;
    public static string UserId;
    public static string ServerAddress;
    public static string GameName;
    public static string TableId;
    public static string ListType;
    public static TournamentStages TournamentLiveStage;
    public static double GameSmallBlind;
    public static double Ante;
    public static double MaxBuyIn;
    public static double TourneyEntryFee;
    public static double SplashSharedBonusPercentage;
    public static double OffloadingChipsThresholdValueInBBAOF;
    public static double OffloadingChipsThresholdValueInBBCashGame;
    public static int CurrentTournamentStage;
    public static AppStringKey ReloadingSceneTextKey;

    public static bool IsKPoker;
    public static bool IsSplashThePotEnabled;
    public static bool IsMegaSplashThemeLoaded;
    public static bool IsTournamentFinalTable;
    public static bool IsDoubleBoardHand;
    public static bool isBombpotHand;
    public static bool IsBombPotInducesDoubleBoardHand;

    public static bool IsTourney => RoomProperties?.gameType == "Tournament";
    public static int NumberOfPlayers => RoomProperties?.maxPlayers ?? 0;
    public static int NumberOfCards => RoomProperties?.numberOfCards ?? 2;

    /// <summary>
    /// Keeps what table-init tells about the room, the tournament and the user.
    /// </summary>
    public static void InitData(RoomPropertiesBean roomProperties, TourneyRoomPropertiesBean tourneyRoomProperties, string userName,
        string userId, GameInitBean gameInitBean, TournamentThemeBean tournamentThemeBean, PotInfoBean potInfoBean)
    {
        UserName = userName;
        UserId = userId;
        TourneyRoomProperties = tourneyRoomProperties;
        TourneyThemeProperties = tournamentThemeBean;
        UpdateGameRoomProperty(roomProperties);
    }

    public static void UpdateGameRoomProperty(RoomPropertiesBean roomProperties)
    {
        RoomProperties = roomProperties;
        GameId = roomProperties.gameId;
        GameName = roomProperties.gameName;
        TableId = roomProperties.tableId;
        ListType = roomProperties.listType;
        GameBigBlind = roomProperties.bigBlind;
        GameSmallBlind = roomProperties.smallBlind;
        Ante = roomProperties.ante;
        MaxBuyIn = roomProperties.maxBuyIn;
    }

    public static void SetTourneyRoomPropertyBean(TourneyRoomPropertiesBean tourneyRoomProperties)
    {
        TourneyRoomProperties = tourneyRoomProperties;
    }

    public static void SetServerAddress(string serverAddress)
    {
        ServerAddress = serverAddress;
    }

    public static void SetTournamentLiveStage(TournamentStages stage)
    {
        TournamentLiveStage = stage;
    }

    public static bool IsLocalUser(string userName) => !string.IsNullOrEmpty(userName) && userName == UserName;

    public static bool IsSuperHoldem() => RoomProperties?.isSuperHoldem == true;
    public static bool ThemeChangeAllowed() => TourneyRoomProperties?.themeChangeAllowed == true;
    public static bool IsAnonymousGame() => RoomProperties?.isAnonymous == true;
    public static bool IsAllInFold() => RoomProperties?.isAllInFold == true;
    public static bool IsPracticeGame() => RoomProperties?.isPracticeGame == true;
    public static bool IsCardSqueezeEnabled() => RoomProperties?.isCardSqueezeEnabled == true;
    public static bool IsAICEnabled() => RoomProperties?.isAICEnabled == true;
    public static bool CanOpenHudStatsForPracticeGame() => RoomProperties?.canOpenHudStatsForPracticeGame == true;
    public static bool IsNewHudWindowEnabled() => RoomProperties?.isNewHudWindowEnabled == true;
    public static bool IsOffloadChipsEnabled() => RoomProperties?.isOffloadChipsEnabled == true;
    public static bool IsDynamicRakeBattleCapEnabled() => RoomProperties?.isDynamicRakeBattleCapEnabled == true;
    public static bool IsNewSplashUIEnabled() => RoomProperties?.isNewSplashUIEnabled == true;
    public static bool IsInteractiveRIT() => RoomProperties?.interactiveRitTime != null;
    public static float GetMinPotRitBB() => RoomProperties?.minPotRitBB ?? 0;
    public static float GetUpperThresholdPotRITBB() => RoomProperties?.upperThresholdPotRitBB ?? 0;
    public static float GetMinPotEvChopBB() => RoomProperties?.minPotEvChopBB ?? 0;
    public static float GetUpperThresholdPotEVChopBB() => RoomProperties?.upperThresholdPotEvChopBB ?? 0;
    public static bool IsUpperThresholdPotRITApplicable() => GetUpperThresholdPotRITBB() > 0;
    public static bool IsUpperThresholdPotEVChopApplicable() => GetUpperThresholdPotEVChopBB() > 0;
    public static InteractiveRITOption GetRitType() => RoomProperties?.runId ?? default;
    public static List<InteractiveRITOption> InteractiveRitOptions => RoomProperties?.interactiveRitOptions;
    public static DynamicRakeConfigType DynamicRakeConfigType => RoomProperties?.dynamicRakeConfigType ?? default;
    public static string RitTableType() => RoomProperties?.runId.ToString();
    public static bool IsMultiDayQualifierTable() => TourneyRoomProperties?.isMultiDayQualifier == true;
    public static bool IsMultiDayFinishByPlayerCount() => TourneyRoomProperties?.isMultiDayFinishByPlayerCount == true;
    public static bool IsMysteryBountyEnable() => TourneyRoomProperties?.isMysteryBountyEnabled == true;
    public static bool IsMysteryBountyGoldenBountyEnabled() => TourneyRoomProperties?.isGoldenBountyEnabled == true;
    public static bool IsMysteryBountyShowYouAreInITMEnabled() => TourneyRoomProperties?.showYouAreInITM == true;

    /// <summary>
    /// The players' HUD data is asked of the lobby, which answers through UpdateGameStatsResponse.
    /// </summary>
    public static void GetUserDataFromApi(string[] userIds)
    {
        UnityLogger.Instance.Log($"HUD data requested for {string.Join(",", userIds)}");
    }

    public static void UpdateUsersData(Dictionary<string, Type> usersData)
    {
        UsersData ??= new HudStatsResponse();
        UsersData.msg = usersData;
    }

    public static void AppendUsersData(string userId, Type userData)
    {
        UsersData.msg[userId] = userData;
    }

    public static void UpdatePlayerNotes(UserNote userNote)
    {
        PlayerNotes.Add(userNote);
    }
}
