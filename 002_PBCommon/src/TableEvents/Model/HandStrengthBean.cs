namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user's best hand (table-player-hand-strength-meter-show).
    /// </summary>
    public class HandStrengthBean : BaseBean
    {
        public string userBestHand;
        public string userBestHandDoubleBoard;
    }
}
