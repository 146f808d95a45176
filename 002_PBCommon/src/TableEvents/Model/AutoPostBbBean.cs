namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Whether to offer posting the big blind (table-post-blinds).
    /// </summary>
    public class AutoPostBbBean : BaseBean
    {
        public bool showAutoPostBB;
    }
}
