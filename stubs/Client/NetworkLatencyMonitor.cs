// Stand-in for the latency display (NetworkLatencyMonitor).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class NetworkLatencyMonitor : MonoBehaviour
{
    public void UpdateLatency(LagValueBean lagValueBean) => StandIn.Called(this, nameof(UpdateLatency), new object[] { lagValueBean });
}
