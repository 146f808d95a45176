namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The cards that would have come (table-rabbit-cards), shown to the user who asked.
    /// </summary>
    public class RabbitRunCardsBean : BaseBean
    {
        public string username;
        public DealerCards rabbitRunCards;
        public DealerCards rabbitRunCardsDoubleBoard;
    }
}
