// Stand-in for the table's NetworkLatencyModal (the network latency screen, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Components.NetworkLatency
{
    public class NetworkLatencyModal : MonoBehaviour
    {
    }
}
