namespace Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// A leaderboard's top players (LEADERBOARD_TOP_PLAYERS).
    /// </summary>
    public class CentrifugeLBTopFivePlayers : CentrifugeLBBase
    {
    }
}
