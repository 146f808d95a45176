namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A rebuy was made (table-rebuy).
    /// </summary>
    public class ReBuyBean : BaseBean
    {
        public string message;
    }
}
