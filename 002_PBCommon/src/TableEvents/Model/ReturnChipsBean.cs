namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Uncalled chips returned to a seat (return-chips), seatId 1-based.
    /// </summary>
    public class ReturnChipsBean : BaseBean
    {
        public int? seatId;
    }
}
