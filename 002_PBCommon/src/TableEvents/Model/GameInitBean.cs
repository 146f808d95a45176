namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The running hand in a table-init: board cards and dealer seat (1-based, 0 for none).
    /// </summary>
    public class GameInitBean : BaseBean
    {
        public DealerCards dealerCards;
        public DealerCards dealerCardsRit = new DealerCards();
        public DealerCards dealerCardsDoubleBoard;
        public int dealerSeatId;
    }
}
