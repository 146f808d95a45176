namespace Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The players' ranks on a leaderboard (LEADERBOARD_RANK).
    /// </summary>
    public class CentrifugeLBRankData : CentrifugeLBBase
    {
    }
}
