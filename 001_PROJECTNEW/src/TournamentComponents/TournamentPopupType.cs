namespace TournamentComponents
{
    /// <summary>
    /// Kind of notice TournamentGenericPopup shows; picks its header, icon, animation and placement.
    /// </summary>
    public enum TournamentPopupType
    {
        Default,
        BlindsUp,
        HandForHand,
        HandForHandFinalTable,
        TournamentCancelled,
        TournamentPaused,
        TableShifted,
        BlindRollBack,
        BlindForward,
        Deal,
        Finished,
        PreBreak,
        Rebuy,
        TablePausedForMysteryBounty,
        MysteryBountyHandForHandPauseUpdate,
        MysteryBountyNotification
    }
}
