namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The hand's winners (table-show-winners).
    /// </summary>
    public class WinnerInfoBean : BaseBean
    {
    }
}
