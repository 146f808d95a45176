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
        /// True while the user holds a seat at this table (not a spectator).
        /// </summary>
        public static bool CurrentPlayerSeated;

        /// <summary>
        /// The players seated at the table.
        /// </summary>
        public static List<UserSeatBean> GetPlayerList() => playerList;

        /// <summary>
        /// True while a new cash feature (EV cashout, RIT) is marked new and not yet opened.
        /// </summary>
        public static bool IsAnyNewCashFeatureAvailable()
        {
            return (TableDataManager.ShowNewTagOnEVChopIsApplicable() && !TableDataManager.IsEVNewTagRevealed())
                   || (TableDataManager.ShowNewTagOnRITIsApplicable() && !TableDataManager.IsRITNewTagRevealed());
        }
    }
}
