/*
 * Gathers into one object the table state a client needs on joining: room and tourney properties,
 * the running hand, seats and pots, the user's pending turn and choices, and tournament side
 * states. Each part is a nested bean of its own; all of them are class references, so any part
 * that is not set stays null.
 */
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Snapshot of the table sent as table-init: room, seats, the running hand and the user's own state.
    /// </summary>
    public class InitBean : BaseBean
    {
        public string userName;
        public string userId;
        public string serverAddress;
        public RoomPropertiesBean roomProperties;
        public TourneyRoomPropertiesBean tourneyTableProperties;
        public GameInitBean gameInitResponseData;
        public TournamentThemeBean tournamentThemeBean;
        public PotInfoBean potInfoResponseData;
        public SeatInfoBean seatInfoRsponseData;
        /// <summary>
        /// The hand-end buyout data uses the OffloadChipsBean model.
        /// </summary>
        public OffloadChipsBean handEndBuyoutResponseData;
        public SqueezeRestoreBean squeezeResponseData;
        public UserTurnBean userTurnResponseData;
        public UserTurnBean userTurnResponseDataToOthers;
        public PlayerInfoBean playerInfoResponseData;
        public RevealCardsBean showHoleCardResponseData;
        public AdvanceActionBean advanceActionResponseData;
        /// <summary>
        /// MessageBean serves both the EV cash-out message here and the interactive RIT message
        /// below, so any change to it affects both.
        /// </summary>
        public MessageBean evChopMessageResponseData;
        public EvChopInitBean evChopResponseData;
        public InteractiveRITOptionsBean interactiveRitOptionsResponseData;
        public MessageBean interactiveRitMessageResponseData;
        public AutoPostBbBean autoPostBBResponseData;
        public StraddleBean straddleResponseData;
        public RunItTwiceBean runItTwiceResponseData;
        public SitOutBean sitoutResponseData;
        public JoinWaitListBean waitingListResponseData;
        public TournamentBreakBean breakData;
        public HandForHandBean handForHandTournamentResponseData;
        /// <summary>
        /// This is nullable, as in GameStartBean, so null (not sent) stays distinct from false.
        /// </summary>
        public bool? dealButton;
        public ReBuyTimerBean RebuyTimerResponseData;
        public DealInfoSpectatorBean dealInfoSpectatorResponseData;
        public CommonTournamentBean commonTournamentResponseData;
        public TournamentGameSettingBean tournamentGameSettingResponseData;
        /// <summary>
        /// TournamentMessageBean backs both the mystery bounty notice and the paused-tournament
        /// data.
        /// </summary>
        public TournamentMessageBean mysteryBountyNotif;
        public TournamentMessageBean pausedTournamentResponseData;
        public BombThePotBean bombpotResponseData;
        public GameDynamicPropertiesBean gameDynamicPropertiesResponseData;
        public TournamentStartTimerBean tournamentStartTimerResponseData;
    }
}
