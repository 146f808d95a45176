using PBClient;

namespace _PROJECT_NEW.Scripts.BridgeUtils
{
    /// <summary>
    /// The table's requests to the bridge, sent up the table pipe. The bridge hands a fraud
    /// recheck to its fraud module and passes the others on to the game server.
    /// </summary>
    public static class BridgeEventManager
    {
        public static void SendFraudReCheckEvent()
        {
            ClientEventHandler.Send("fraud_recheck", new { type = "table" });
        }

        public static void SendPrizeListRequest()
        {
            ClientEventHandler.Send("table-tourney-prize-list", new { });
        }

        public static void SendRankListRequest()
        {
            ClientEventHandler.Send("table-tourney-rank-list", new { });
        }
    }
}
