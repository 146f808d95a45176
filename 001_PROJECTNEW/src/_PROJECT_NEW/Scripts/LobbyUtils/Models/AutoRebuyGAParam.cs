/*
 * Holds a rebuy's entry fee, game name and list type as public fields, set once by the constructor
 * for analytics.
 */
namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    /// <summary>
    /// Analytics of a successful rebuy.
    /// </summary>
    public class AutoRebuyGAParam
    {
        public double entryFee;
        public string gameName;
        public string listType;
        public AutoRebuyGAParam(double entryFee, string gameName, string listType)
        {
            this.entryFee = entryFee;
            this.gameName = gameName;
            this.listType = listType;
        }
    }
}
