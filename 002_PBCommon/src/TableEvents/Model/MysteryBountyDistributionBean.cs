using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Mystery bounties handed out (mystery-bounty-distribution).
    /// </summary>
    public class MysteryBountyDistributionBean : BaseBean
    {
        public List<MysteryLevel> mysteryLevels;
    }
}
