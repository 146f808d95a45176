using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Cards shown at the final showdown (table-reveal-cards).
    /// </summary>
    public class RevealCardsBean : BaseBean
    {
        public List<UserCardListMap> userCardListMap;
    }
}
