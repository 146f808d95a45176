namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament's ranks (table-tourney-rank-list).
    /// </summary>
    public class TourneyRankListBean : BaseBean
    {
    }
}
