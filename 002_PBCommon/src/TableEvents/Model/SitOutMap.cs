namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The sit-out choices.
    /// </summary>
    public class SitOutMap
    {
        public bool sitOutNextHand;
        public bool sitOutAllClusters;
        public bool sitOutAllNextBB;
    }
}
