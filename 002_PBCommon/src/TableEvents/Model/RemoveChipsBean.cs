namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Chips taken off the table (update-remove-chips).
    /// </summary>
    public class RemoveChipsBean : BaseBean
    {
        public bool autoBuyoutEnabled;
    }
}
