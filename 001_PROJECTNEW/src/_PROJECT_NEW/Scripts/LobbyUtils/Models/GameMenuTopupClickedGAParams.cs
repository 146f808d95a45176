/*
 * Bundles a game-menu top-up's amount with details of the table it happened at, as public fields
 * set once by the constructor. The table-kind flags are separate booleans, so nothing here stops
 * several from being true together.
 */
namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    /// <summary>
    /// Analytics of a top-up from the game menu: the amount and the kind of table.
    /// </summary>
    public class GameMenuTopupClickedGAParams
    {
        public float amount;
        public bool isFreeRoll;
        public string gameId;
        public bool isTourney;
        public bool isPractice;
        public bool isPrivate;
        public string bigBlind;
        public bool isSng;
        public int numberOfPlayers;

        /// <summary>
        /// Each parameter is copied, in declaration order, into the field of the same name.
        /// </summary>
        public GameMenuTopupClickedGAParams(float amount, bool isFreeRoll, string gameId, bool isTourney, bool isPractice,
            bool isPrivate, string bigBlind, bool isSng, int numberOfPlayers)
        {
            this.amount = amount;
            this.isFreeRoll = isFreeRoll;
            this.gameId = gameId;
            this.isTourney = isTourney;
            this.isPractice = isPractice;
            this.isPrivate = isPrivate;
            this.bigBlind = bigBlind;
            this.isSng = isSng;
            this.numberOfPlayers = numberOfPlayers;
        }
    }
}
