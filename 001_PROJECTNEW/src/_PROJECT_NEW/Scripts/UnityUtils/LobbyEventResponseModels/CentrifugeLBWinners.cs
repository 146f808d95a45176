namespace Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// A leaderboard's winners and prize pool (LEADERBOARD_WINNERS).
    /// </summary>
    public class CentrifugeLBWinners : CentrifugeLBBase
    {
    }
}
