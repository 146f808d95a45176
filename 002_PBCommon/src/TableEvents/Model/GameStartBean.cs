namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A hand starts (table-game-start).
    /// </summary>
    public class GameStartBean : BaseBean
    {
        public int dealerSeatId;
        public int tournamentCurrentStage;
        public bool? dealButton;
    }
}
