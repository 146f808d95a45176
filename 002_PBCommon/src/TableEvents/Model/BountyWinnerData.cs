using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A bounty winner and whom they eliminated.
    /// </summary>
    public class BountyWinnerData
    {
        public List<EliminationDetail> eliminationDetails = new List<EliminationDetail>();
    }
}
