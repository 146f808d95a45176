using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Board cards by street.
    /// </summary>
    public class DealerCards
    {
        public List<Card> FLOP;
        public List<Card> TURN;
        public List<Card> RIVER;
    }
}
