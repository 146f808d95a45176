/*
 * Gives a mega splash's amount, the big blind as a decimal, and the lobby, room, seat limit and
 * server.
 */
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A mega splash (mega-splash).
    /// </summary>
    public class MegaSplashBean : BaseBean
    {
        public double amount;
        public decimal bigBlind;
        public string lobbyId;
        public int maxPlayerPerTable;
        public string roomName;
        public string serverAddress;
    }
}
