namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    /// <summary>
    /// Which splashes to list: the table kind ("CASH" or "AOF"), its game type and big blind.
    /// </summary>
    public class LastSplashPotsRequestParams
    {
        public string tableTag;
        public string gameId;
        public double bigBlind;

        public LastSplashPotsRequestParams(string tableTag, string gameId, double bigBlind)
        {
            this.tableTag = tableTag;
            this.gameId = gameId;
            this.bigBlind = bigBlind;
        }
    }
}
