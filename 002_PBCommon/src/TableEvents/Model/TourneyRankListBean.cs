using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament's ranks (table-tourney-rank-list).
    /// </summary>
    public class TourneyRankListBean : BaseBean
    {
    }
}
