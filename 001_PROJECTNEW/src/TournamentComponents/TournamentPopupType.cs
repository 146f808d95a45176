namespace TournamentComponents
{
    /// <summary>
    /// What the tournament popup shows, which picks its icon or animation.
    /// </summary>
    public enum TournamentPopupType
    {
        Default,
        BlindForward,
        BlindRollBack,
        BlindsUp,
        Deal,
        Finished,
        HandForHand,
        HandForHandFinalTable,
        MysteryBountyHandForHandPauseUpdate,
        MysteryBountyNotification,
        PreBreak,
        Rebuy,
        TablePausedForMysteryBounty,
        TableShifted,
        TournamentCancelled,
        TournamentPaused
    }
}
