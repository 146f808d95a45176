
/*
 * Gathers tournament constants under short names: most re-expose AppStringKey members for popup
 * headers, messages and labels, alongside a few timing values, rich-text format templates, a
 * numeric id and two raw strings. MillisecondsPerSecond is read by the tournament notification
 * component to turn a configured nudge duration from milliseconds into seconds.
 */
namespace TournamentComponents
{
    public class TournamentConstants
    {
        /// <summary>
        /// Each AppStringKey constant only aliases an enum member, so changing one here changes
        /// which text entry is looked up, not the wording itself.
        /// </summary>
        public const AppStringKey HandStartPopupMessage = AppStringKey.TournamentConstant_HandStartPopupMessage;

        public const AppStringKey BlindsUpPopupHeader = AppStringKey.TournamentConstant_BlindsUpPopupHeader;

        public const AppStringKey HandForHandHeader = AppStringKey.TournamentConstant_HandForHandHeader;

        public const AppStringKey HandForHandFinalTableHeader = AppStringKey.TournamentConstant_HandForHandFinalTableHeader;

        public const AppStringKey TournamentCancelledHeader = AppStringKey.TournamentConstant_TournamentCancelledHeader;

        public const AppStringKey TournamentPausedHeader = AppStringKey.TournamentConstant_TournamentPausedHeader;

        public const AppStringKey TableShiftedHeader = AppStringKey.TournamentConstant_TableShiftedHeader;

        public const AppStringKey BlindRollbackHeader = AppStringKey.TournamentConstant_BlindRollbackHeader;
        
        public const AppStringKey BlindForwardHeader = AppStringKey.TournamentConstant_BlindForwardHeader;

        public const AppStringKey DealAcceptedMessage = AppStringKey.TournamentConstant_DealAcceptedMessage;

        public const AppStringKey TournamentBreakMessage = AppStringKey.TournamentConstant_TournamentBreakMessage;

        public const AppStringKey TournamentFinishedMessgae = AppStringKey.TournamentConstant_TournamentFinishedMessgae;

        public const AppStringKey TournamentRebuyMessgae = AppStringKey.TournamentConstant_TournamentRebuyMessgae;

        public const AppStringKey TournamentCancelledMessgae = AppStringKey.TournamentConstant_TournamentCancelledMessgae;

        public const AppStringKey TournamentPausedMessage = AppStringKey.TournamentConstant_TournamentPausedMessage;

        public const AppStringKey TournamentShiftedMessage = AppStringKey.TournamentConstant_TournamentShiftedMessage;

        public const AppStringKey PreBreakMessage = AppStringKey.TournamentConstant_PreBreakMessage;

        public const AppStringKey TablePausedForBalancing = AppStringKey.TournamentConstant_TablePausedForBalancing;

        public const float PopupHideTime = 3f;

        public const AppStringKey RankText = AppStringKey.TournamentConstant_RankText;

        public const AppStringKey InTheMoney = AppStringKey.TournamentConstant_InTheMoney;
    
        public const AppStringKey HandForHand = AppStringKey.TournamentConstant_HandForHand;

        public const AppStringKey LateRegAvailable = AppStringKey.TournamentConstant_LateRegAvailable;

        public const AppStringKey LateRegClosed = AppStringKey.TournamentConstant_LateRegClosed;

        public const AppStringKey Tournament_TABLE = AppStringKey.TournamentConstant_TournamentTable;

        public const AppStringKey Rebuy_Success = AppStringKey.TournamentConstant_RebuySuccess;

        public const AppStringKey PopUpSaveSuccess = AppStringKey.TournamentConstant_WinnerPopupSaved;

        public const AppStringKey Rebuy_Failed = AppStringKey.TournamentConstant_RebuyFailed;

        public const AppStringKey ITMNotificationMessgae = AppStringKey.TournamentConstant_ItmNotificationMessgae;

        public const AppStringKey ICMPayoutMessage = AppStringKey.TournamentConstant_IcmPayoutMessage;

        public const AppStringKey DealRejectMessage = AppStringKey.TournamentConstant_DealRejectMessage;

        public const AppStringKey OnBreakMiniLobbyMessage = AppStringKey.TournamentConstant_OnBreakMiniLobbyMessage;

        public const AppStringKey WaitingForOtherHands = AppStringKey.TournamentConstant_WaitingForOtherHands;

        public const AppStringKey RebuyLastLevelMessage = AppStringKey.TournamentConstant_RebuyLastLevelMessage;

        public const AppStringKey MultiDayFinalLevelMessage = AppStringKey.TournamentConstant_MultiDayFinalLevelMessage;

        public const AppStringKey TournamentPaused = AppStringKey.TournamentConstant_TournamentPaused;

        public const AppStringKey TournamentPausedWithTime = AppStringKey.TournamentConstant_TournamentPausedWithTime;

        public const AppStringKey PlayerMustSurviveTemplate = AppStringKey.TournamentConstant_PlayerMustSurviveTemplate;

        public const AppStringKey QualifierCompleted = AppStringKey.TournamentConstant_QualifierCompleted;

        /// <summary>
        /// Plain int rather than an AppStringKey, so it cannot be passed where a text key is
        /// expected.
        /// </summary>
        public const int TicketPrizeId = 8;
        public const AppStringKey BlindRollBackMessage = AppStringKey.TournamentConstant_BlindRollBackMessage;
        
        public const AppStringKey BlindForwardMessage = AppStringKey.TournamentConstant_BlindForwardMessage;
        
        public const AppStringKey BlindRollbackDescription = AppStringKey.TournamentConstant_BlindRollbackDescription;
        
        public const AppStringKey BlindRollbackInfoIconTitle = AppStringKey.TournamentConstant_BlindRollbackInfoIconTitle;
        
        public const AppStringKey BlindRollbackInfoIconButtonText = AppStringKey.TournamentConstant_BlindRollbackInfoIconButtonText;

        /// <summary>
        /// string.Format template: the argument is drawn at size 14 in white, then a second line
        /// holds one 0 at size 3 in #FFFFFF00, whose zero alpha makes it invisible, so that line
        /// only adds a small gap below the title. Example: formatting with "Blinds Up" gives the
        /// white title followed by that invisible spacer line.
        /// </summary>
        public const string TitleText = "<size=14><color=#FFFFFF>{0}</color></size>\n<size=3><color=#FFFFFF00>0</color></size>";

        /// <summary>
        /// Same pattern as TitleText: the argument is drawn at size 12 in grey #7A7C7D, followed by
        /// an invisible size-16 line, so descriptions get more trailing space than titles.
        /// </summary>
        public const string DescriptionText = "<size=12><color=#7A7C7D>{0}</color></size>\n<size=16><color=#FFFFFF00>0</color></size>";

        /// <summary>
        /// Leaves the argument's size and colour to the button's own text style and only appends a
        /// tiny invisible size-8 line beneath it.
        /// </summary>
        public const string ButtonText = "{0}\n<size=8><color=#FFFFFF00>0</color></size>";

        public const AppStringKey DefaultTicketNudgeMessage = AppStringKey.TournamentConstant_DefaultTicketNudgeMessage;
        public const float AdjustedTextScaleToFitChars = 0.78f;
        /// <summary>
        /// Divisor used by GetNudgeDuration: a configured Duration of 4500 becomes 4500 / 1000 =
        /// 4.5 seconds. Being a float, it keeps the division fractional even when the duration is
        /// an integer.
        /// </summary>
        public const float MillisecondsPerSecond = 1000f;
        public const float DefaultDetailedInfoCloseDelayInSeconds = 2f;
        /// <summary>
        /// Raw string values rather than AppStringKey entries, so any code that compares against or
        /// displays them sees exactly these uppercase literals.
        /// </summary>
        public const string TopGoldenBounty = "MEGA";
        public const string GoldenBounty = "SPECIAL";
    }
}
