namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// HUD stats of the lobby's HUD_STATS reply, one Type a user id.
    /// </summary>
    public class BadBeatCounterDataPojo
    {
        /// <summary>
        /// The HUD stats of one user.
        /// </summary>
        public class Type
        {
        }
    }
}
