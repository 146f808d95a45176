namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The hand is over (table-reset).
    /// </summary>
    public class ResetBean : BaseBean
    {
    }
}
