namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament's prizes (table-tourney-prize-list).
    /// </summary>
    public class TourneyPrizeListBean : BaseBean
    {
    }
}
