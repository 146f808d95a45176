namespace Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// A leaderboard's stats (LEADERBOARD_STATS).
    /// </summary>
    public class CentrifugeLBStats : CentrifugeLBBase
    {
    }
}
