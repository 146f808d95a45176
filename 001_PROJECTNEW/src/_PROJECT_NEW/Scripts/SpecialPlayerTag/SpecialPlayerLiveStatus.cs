namespace _PROJECT_NEW.Scripts.SpecialPlayerTag
{
    /// <summary>
    /// A special player's live status (SPECIAL_PLAYER_LIVE_STATUS push).
    /// </summary>
    public class SpecialPlayerLiveStatus
    {
    }
}
