namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Answer to a take-seat request (table-take-seat).
    /// </summary>
    public class TakeSeatBean : BaseBean
    {
        public int errorCode;
    }
}
