namespace TournamentComponents
{
    /// <summary>
    /// Kinds of tournament notification, each with its own setting.
    /// </summary>
    public enum NotificationType
    {
        RankUp,
        RankDown,
        ChipLeaderUpdate,
        PayJump,
        ITMPlaces,
        StarPlayerRegistration,
        InTheMoney,
        SpecialBountyAlert,
        Error,
        Success
    }
}
