namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The players' EV cash-out choices (table-ev-chop-player-list).
    /// </summary>
    public class EvChopOptedActionBean : BaseBean
    {
    }
}
