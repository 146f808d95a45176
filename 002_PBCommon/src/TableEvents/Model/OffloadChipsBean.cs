namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Auto buy-out settings (auto-buy-out-enabled, and the hand-end buy-out of table-init).
    /// </summary>
    public class OffloadChipsBean : BaseBean
    {
    }
}
