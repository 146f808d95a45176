namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// One user's bad beat counter in the lobby's BAD_BEAT_COUNTER reply, keyed by user id.
    /// </summary>
    public class BadBeatResponse
    {
    }
}
