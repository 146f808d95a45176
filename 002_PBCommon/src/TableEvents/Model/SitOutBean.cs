namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user's sit-out choices (table-sit-out).
    /// </summary>
    public class SitOutBean : BaseBean
    {
        public SitOutMap sitOutMap = new SitOutMap();
    }
}
