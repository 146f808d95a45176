using System.Collections.Generic;

namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// HUD stats of the table's users, keyed by user id.
    /// </summary>
    public class HudStatsResponse
    {
        public Dictionary<string, BadBeatCounterDataPojo.Type> msg;
    }
}
