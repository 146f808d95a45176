/*
 * Groups a hand's bounty payouts: ordinary winners go in a list and mystery bounty wins in a
 * string-keyed dictionary, both created empty.
 */
using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Bounties won (bounty_winnings_data).
    /// </summary>
    public class BountyWinnerBean : BaseBean
    {
        public List<BountyWinnerData> bountyWinnerData = new List<BountyWinnerData>();
        public Dictionary<string, MysteryBountyWinnerData> mysteryBountyWinnerData = new Dictionary<string, MysteryBountyWinnerData>();
    }
}
