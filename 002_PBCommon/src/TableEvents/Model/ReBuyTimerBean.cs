using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The rebuy offer and its time (table-rebuy-timer).
    /// </summary>
    public class ReBuyTimerBean : BaseBean
    {
        public bool isRebuyTimerFinished;
        public List<int> pendingRebuySeatIds = new List<int>();
    }
}
