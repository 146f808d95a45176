using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user's own hole cards (table-deal-cards-deal-cards).
    /// </summary>
    public class HoleCardsBean : BaseBean
    {
        public List<Card> holeCards;
    }
}
