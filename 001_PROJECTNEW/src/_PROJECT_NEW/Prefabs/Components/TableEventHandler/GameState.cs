using System.Collections.Generic;
using PBCommon.TableEvents.Model;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler
{
    /// <summary>
    /// State of the hand at the open table, kept as the table's events arrive.
    /// </summary>
    public static class GameState
    {
        private static readonly List<UserSeatBean> playerList = new List<UserSeatBean>();

        /// <summary>
        /// The players seated at the table.
        /// </summary>
        public static List<UserSeatBean> GetPlayerList() => playerList;
        public static bool CurrentPlayerSeated;
    }
}
