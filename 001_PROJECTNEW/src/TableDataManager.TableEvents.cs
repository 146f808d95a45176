/*
 * Fills the static table state from table-init's room, tournament and user data, and offers the
 * flags the table's features check. InitData stores the user fields and theme, then the tournament
 * properties, then the room properties. UpdateGameRoomProperty copies each room value into its own
 * field and raises the red-dot events for new cash features. The predicates read the stored beans
 * through null checks, so before init they give false, or null for RitTableType. HUD data goes out
 * through GetUserDataFromApi and comes back through UpdateUsersData and AppendUsersData.
 */
using System;
using System.Collections.Generic;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using PBCommon.TourneyLobbyEvents.Model;
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils;
using _PROJECT_NEW.Prefabs.Components;

/// <summary>
/// The table's state taken from the table events: the room and tournament properties of
/// table-init, the user, the blinds, and the flags the table's features read.
/// </summary>
public static partial class TableDataManager
{

    public static RoomPropertiesBean RoomProperties;
    public static TourneyRoomPropertiesBean TourneyRoomProperties;
    public static TournamentThemeBean TourneyThemeProperties;
    public static readonly List<UserNote> PlayerNotes = new List<UserNote>();

    public static string ServerAddress;
    public static string GameName;
    public static string TableId;
    public static double Ante;
    public static double MaxBuyIn;
    public static double TourneyEntryFee;
    public static double OffloadingChipsThresholdValueInBBAOF;
    public static double OffloadingChipsThresholdValueInBBCashGame;
    public static int CurrentTournamentStage;
    public static AppStringKey ReloadingSceneTextKey;

    public static bool IsMegaSplashThemeLoaded;
    public static bool IsTournamentFinalTable;
    /// <summary>
    /// Only mirrors IsBombPotInducesDoubleBoardHand; it has no state of its own.
    /// </summary>
    public static bool IsDoubleBoardHand => IsBombPotInducesDoubleBoardHand;

    /// <summary>
    /// Two cards while no room properties are stored.
    /// </summary>
    public static int NumberOfCards => RoomProperties?.numberOfCards ?? 2;

    /// <summary>
    /// Keeps what table-init tells about the room, the tournament and the user.
    /// </summary>
    public static void InitData(RoomPropertiesBean roomProperties, TourneyRoomPropertiesBean tourneyRoomProperties, string userName,
        string userId, GameInitBean gameInitBean, TournamentThemeBean tournamentThemeBean, PotInfoBean potInfoBean)
    {
        UserName = userName;
        UserId = userId;
        UserPrefs.Init(userName);
        TourneyThemeProperties = tournamentThemeBean;
        // Tournament properties may be null, since every read of them is null-conditional, but
        // room properties must not be, because UpdateGameRoomProperty dereferences them directly.
        SetTourneyRoomPropertyBean(tourneyRoomProperties);
        UpdateGameRoomProperty(roomProperties);
    }

    public static void UpdateGameRoomProperty(RoomPropertiesBean roomProperties)
    {
        RoomProperties = roomProperties;
        GameId = roomProperties.gameId;
        GameName = roomProperties.gameName;
        // The table id becomes TableId, RoomName and Id, so code reading any of the three sees the
        // same value.
        TableId = RoomName = Id = roomProperties.tableId;
        ListType = roomProperties.listType;
        GameBigBlind = roomProperties.bigBlind;
        GameSmallBlind = roomProperties.smallBlind;
        Ante = roomProperties.ante;
        MaxBuyIn = roomProperties.maxBuyIn;
        // Exact, case-sensitive match; any other game type counts as not a tournament.
        IsTourney = roomProperties.gameType == "Tournament";
        NumberOfPlayers = roomProperties.maxPlayers;
        RitType = roomProperties.ritType;
        InteractiveRitOptions = roomProperties.interactiveRitOptions;
        MinPotRitBB = roomProperties.minPotRitBB;
        UpperThresholdPotRITBB = roomProperties.upperThresholdPotRitBB;
        MinPotEvChopBB = roomProperties.minPotEvChopBB;
        UpperThresholdPotEVChopBB = roomProperties.upperThresholdPotEvChopBB;
        DynamicRakeConfigType = roomProperties.dynamicRakeConfigType;
        // A null isKPoker counts as false.
        IsKPoker = roomProperties.isKPoker == true;
        IsPrivate = roomProperties.isPrivate;
        IsPasswordProtected = roomProperties.isPasswordProtected;
        IsBlackHoursTable = roomProperties.isBlackHoursTable;
        FixedBombPotTable = roomProperties.fixedBombPotTable;
        OffloadingChipsThresholdValueInBBAOF = roomProperties.offloadingChipsThresholdValueInBBAOF;
        OffloadingChipsThresholdValueInBBCashGame = roomProperties.offloadingChipsThresholdValueInBBCashGame;
        ShowNewTagOnEVChop = roomProperties.evChopAllowed;
        // This must run after RoomProperties is assigned above, because IsInteractiveRIT reads the
        // stored bean rather than the argument.
        ShowNewTagOnRIT = IsInteractiveRIT();
        // A dot is raised only if the table shows the tag and the user's Firestore setting hasn't
        // recorded it as displayed. For example, evChopAllowed true and no UserFireStoreSetting
        // loaded gives IsEVNewTagRevealed false, so true is sent.
        AppLevelEvents.ShowRedDotIndicatorOnNewCashFeatureIntroduce?.Invoke(CashFeatureType.EvCashout, ShowNewTagOnEVChop && !IsEVNewTagRevealed());
        AppLevelEvents.ShowRedDotIndicatorOnNewCashFeatureIntroduce?.Invoke(CashFeatureType.RIT, ShowNewTagOnRIT && !IsRITNewTagRevealed());
    }

    public static void SetTourneyRoomPropertyBean(TourneyRoomPropertiesBean tourneyRoomProperties)
    {
        TourneyRoomProperties = tourneyRoomProperties;
        // Each flag is false when the bean is null, as for a cash table, or when its field is
        // null.
        IsMultiDayQualifier = tourneyRoomProperties?.isMultiDayQualifier == true;
        MysteryBountyEnabled = tourneyRoomProperties?.isMysteryBountyEnabled == true;
        MysteryBountyGoldenBountyEnabled = tourneyRoomProperties?.isGoldenBountyEnabled == true;
        MysteryBountyShowYouAreInITM = tourneyRoomProperties?.showYouAreInITM == true;
        IsFreeRoll = tourneyRoomProperties?.isFreeRoll == true;
        IsSitAndGo = tourneyRoomProperties?.isSitAndGo == true;
    }

    public static void SetServerAddress(string serverAddress)
    {
        ServerAddress = serverAddress;
    }

    public static void SetTournamentLiveStage(TournamentStages stage)
    {
        TournamentLiveStage = stage;
    }

    /// <summary>
    /// A null or empty name never matches, even when UserName is empty too.
    /// </summary>
    public static bool IsLocalUser(string userName) => !string.IsNullOrEmpty(userName) && userName == UserName;

    public static bool IsSuperHoldem() => RoomProperties?.isSuperHoldem == true;
    public static bool ThemeChangeAllowed() => TourneyRoomProperties?.themeChangeAllowed == true;
    public static bool IsAnonymousGame() => RoomProperties?.isAnonymous == true;
    public static bool IsCardSqueezeEnabled() => RoomProperties?.isCardSqueezeEnabled == true;
    public static bool CanOpenHudStatsForPracticeGame() => RoomProperties?.canOpenHudStatsForPracticeGame == true;
    public static bool IsNewHudWindowEnabled() => RoomProperties?.isNewHudWindowEnabled == true;
    public static bool IsOffloadChipsEnabled() => RoomProperties?.isOffloadChipsEnabled == true;
    /// <summary>
    /// Interactive RIT depends only on whether interactiveRitTime is set, not on its value.
    /// </summary>
    public static bool IsInteractiveRIT() => RoomProperties?.interactiveRitTime != null;
    public static string RitTableType() => RoomProperties?.runId.ToString();
    public static bool IsMultiDayFinishByPlayerCount() => TourneyRoomProperties?.isMultiDayFinishByPlayerCount == true;

    /// <summary>
    /// The players' HUD data is asked of the lobby, which answers through UpdateGameStatsResponse.
    /// </summary>
    public static void GetUserDataFromApi(string[] userIds)
    {
        // The answer comes back later; nothing here waits for it.
        LobbyApiRequestManager.FetchHudStats(userIds);
    }

    public static void UpdateUsersData(Dictionary<string, BadBeatCounterDataPojo.Type> usersData)
    {
        // The response object is created on the first call, and later calls replace its whole msg
        // dictionary.
        UsersData ??= new HudStatsResponse();
        UsersData.msg = usersData;
    }

    public static void AppendUsersData(string userId, BadBeatCounterDataPojo.Type userData)
    {
        // UpdateUsersData must have run first, otherwise UsersData is null. This adds or
        // overwrites the entry for userId.
        UsersData.msg[userId] = userData;
    }

    public static void UpdatePlayerNotes(UserNote userNote)
    {
        // Notes only accumulate. Nothing here removes duplicates or clears the list.
        PlayerNotes.Add(userNote);
    }
}
