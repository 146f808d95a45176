// Stand-in for the table's NetworkLatencyMonitor (network latency measuring, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Components.NetworkLatency
{
    public class NetworkLatencyMonitor : MonoBehaviour
    {
    }
}
