namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Whether the top-up arrow shows (update-top-up-arrow).
    /// </summary>
    public class TransactionWinningBean : BaseBean
    {
        public double currentChips;
        public bool isTransactionWinnings;
    }
}
