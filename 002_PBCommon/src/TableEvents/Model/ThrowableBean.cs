namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// An object thrown from one seat at another (table-throw-objects-show), seats 1-based.
    /// </summary>
    public class ThrowableBean : BaseBean
    {
        public int fromSeatId;
        public int toSeatId;
        public int objectId;
    }
}
