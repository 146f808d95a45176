namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The lobby's reply to the leaderboards API ("msg"), shown by the leaderboard panel.
    /// </summary>
    public class LeaderboardApiResponse
    {
    }
}
