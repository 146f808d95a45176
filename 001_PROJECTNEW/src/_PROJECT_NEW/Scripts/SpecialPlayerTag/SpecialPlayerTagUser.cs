namespace _PROJECT_NEW.Scripts.SpecialPlayerTag
{
    /// <summary>
    /// A tagged (special) player in the SPECIAL_PLAYER_TAGS reply, keyed by user id.
    /// </summary>
    public class SpecialPlayerTagUser
    {
    }
}
