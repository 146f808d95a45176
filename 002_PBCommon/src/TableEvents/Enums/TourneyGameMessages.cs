namespace PBCommon.TableEvents.Enums;

/// <summary>
/// Codes are explicit and not sequential: the 24 to 62 jump and MysteryBountyHandForHandPauseUpdate
/// at 37 mean values cannot be inferred from order. Keep existing numbers fixed when adding
/// members.
/// </summary>
public enum TourneyGameMessages
{
    Winner = 1,
    TableClosed = 2,
    Finished = 3,
    ReBuyClosed = 4,
    FinalTableStop = 5,
    InTheMoney = 6,
    Cancelled = 7,
    DealMakingFinished = 8,
    DealMakingRejected = 9,
    DealMakingFinishedAndContinue = 10,
    DealInProgress = 11,
    ShuffleUpAndDeal = 12,
    StarPlayerJoined = 13,
    TablePausedForBalancing = 14,
    HandForHandPause = 15,
    TourStart = 16,
    LateRegFinished = 17,
    FinalTable = 18,
    WaitingForHandToFinish = 19,
    TournamentPauseNotify = 20,
    TournamentPause = 21,
    BlindsRollBack = 22,
    FirstITMHandForHand = 23,
    MdtFinalBlindLevelReached = 24,
    MdtQualifierBubbleReached = 62,
    SpecialBountyAlertSingle = 63,
    SpecialBountyAlertSplit = 64,
    MysteryBountyTablePause = 65,
    MysteryBountyNotification = 66,
    /// <summary>
    /// Declared last but numbered 37, below the 62 to 66 group.
    /// </summary>
    MysteryBountyHandForHandPauseUpdate = 37,
}
