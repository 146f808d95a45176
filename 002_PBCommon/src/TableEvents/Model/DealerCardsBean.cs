namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The board (table-open-cards-open), with the run-it-twice and double boards.
    /// </summary>
    public class DealerCardsBean : BaseBean
    {
        public DealerCards dealerCards;
        public DealerCards dealerCardsRit = new DealerCards();
        public DealerCards dealerCardsRit2;
        public DealerCards dealerCardsDoubleBoard;
    }
}
