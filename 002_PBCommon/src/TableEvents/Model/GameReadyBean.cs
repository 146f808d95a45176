using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament table is ready (table-game-ready).
    /// </summary>
    public class GameReadyBean : BaseBean
    {
    }
}
