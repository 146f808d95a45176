using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A seat's cards at the showdown, seatId 1-based.
    /// </summary>
    public class UserCardListMap
    {
        public int seatId;
        public List<Card> cards;
    }
}
