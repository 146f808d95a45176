namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A tournament deal's details (deal-details).
    /// </summary>
    public class DealDetailsBean : BaseBean
    {
    }
}
