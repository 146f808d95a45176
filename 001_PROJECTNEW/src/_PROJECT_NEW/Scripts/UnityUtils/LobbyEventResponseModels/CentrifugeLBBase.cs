using System.Collections.Generic;

namespace Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// What every leaderboard live push carries: the games (mini game type ids) and big blinds of
    /// the leaderboard it is about.
    /// </summary>
    public class CentrifugeLBBase
    {
        public List<int> MiniGameTypeIds;
        public List<double> BigBlinds;
    }
}
