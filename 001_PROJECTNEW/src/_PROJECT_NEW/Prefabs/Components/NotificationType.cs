namespace _PROJECT_NEW.Prefabs.Components
{
    /// <summary>
    /// Kind of tournament notification slid onto the table; picks its icon and closing animation.
    /// </summary>
    public enum NotificationType
    {
        ChipLeaderUpdate,
        InTheMoney,
        PayJump,
        ITMPlaces,
        StarPlayerRegistration,
        RankUp,
        RankDown,
        SpecialBountyAlert
    }
}
