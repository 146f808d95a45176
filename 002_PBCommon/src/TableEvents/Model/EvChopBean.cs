namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The EV cash-out offer (table-player-ev-chop-action).
    /// </summary>
    public class EvChopBean : BaseBean
    {
    }
}
