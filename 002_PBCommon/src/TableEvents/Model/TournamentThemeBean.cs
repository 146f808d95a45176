using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament's table theme sent in table-init.
    /// </summary>
    public class TournamentThemeBean
    {
        public Dictionary<TournamentStages, int> Stage;
    }
}
