// Stand-in for the table's NetworkLatencyMonitor (network latency measuring, a whole feature).
using PBCommon.TableEvents.Model;
using UnityEngine;

namespace _PROJECT_NEW.Components.NetworkLatency
{
    public class NetworkLatencyMonitor : MonoBehaviour
    {
        public void UpdateLatency(LagValueBean lagValueBean) => StandIn.Called(this, nameof(UpdateLatency), new object[] { lagValueBean });
    }
}
