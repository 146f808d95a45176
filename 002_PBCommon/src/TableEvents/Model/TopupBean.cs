namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A top-up was made (table-top-up).
    /// </summary>
    public class TopupBean : BaseBean
    {
    }
}
