namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Cards a player chose to show (table-show-users-reveal-cards), seatId 1-based.
    /// </summary>
    public class ShowCardsBean : BaseBean
    {
        public int seatId;
    }
}
