namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A player's action (table-user-action).
    /// </summary>
    public class SeatActionBean : BaseBean
    {
    }
}
