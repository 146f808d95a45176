using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A mega splash (mega-splash) at another table, which the notification can open.
    /// </summary>
    public class MegaSplashBean : BaseBean
    {
        public double amount;
        public decimal bigBlind;
        public string serverAddress;
        public string roomName;
        public string lobbyId;
        public int maxPlayerPerTable;
    }
}
