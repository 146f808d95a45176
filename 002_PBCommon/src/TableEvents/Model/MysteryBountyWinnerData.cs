/*
 * Plain data holder for the mystery bounties one winner collected; a deserialized payload that
 * omits one of its lists leaves that list empty rather than null.
 */
using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Mystery bounties a player won.
    /// </summary>
    public class MysteryBountyWinnerData
    {
        public List<string> losers = new List<string>();
        public List<double> bountyAmount = new List<double>();
        public List<string> bountyType = new List<string>();
        public string initTimeStamp;
    }
}
