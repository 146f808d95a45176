using System;

namespace _PROJECT_NEW.Scripts.LobbyUtils.Params
{
    /// <summary>
    /// Analytics of a table reconnect: when it dropped, when it came back, seconds since the first load.
    /// </summary>
    public class TableReconnectedGAParams
    {
        public DateTime disconnectedAt;
        public DateTime reconnectedAt;
        public double secondsSinceFirstLoad;
        public TableReconnectedGAParams(DateTime disconnectedAt, DateTime reconnectedAt, double secondsSinceFirstLoad)
        {
            this.disconnectedAt = disconnectedAt;
            this.reconnectedAt = reconnectedAt;
            this.secondsSinceFirstLoad = secondsSinceFirstLoad;
        }
    }
}
