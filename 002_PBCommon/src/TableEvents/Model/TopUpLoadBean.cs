namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The top-up dialog opens (table-top-up-open).
    /// </summary>
    public class TopUpLoadBean : BaseBean
    {
    }
}
