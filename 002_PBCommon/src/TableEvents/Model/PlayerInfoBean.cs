using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user's own state in the hand: cards, best hand and extra time (negative: none).
    /// </summary>
    public class PlayerInfoBean : BaseBean
    {
        public List<Card> playerCards;
        public string userBestHand;
        public string userBestHandDoubleBoard;
        public int extraHandTime;
        public int extraTimePreflop;
    }
}
