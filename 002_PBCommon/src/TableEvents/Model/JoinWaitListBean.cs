namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The table's waiting list (table-waiting-list).
    /// </summary>
    public class JoinWaitListBean : BaseBean
    {
    }
}
