namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The connection's lag in ms (server-lag-value).
    /// </summary>
    public class LagValueBean : BaseBean
    {
        public int lagValue;
    }
}
