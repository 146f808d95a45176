// Stand-in for the latency display (NetworkLatencyMonitor).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class NetworkLatencyMonitor : MonoBehaviour
{
    public void UpdateLatency(LagValueBean lagValueBean) => StandIn.Called(this, nameof(UpdateLatency), new object[] { lagValueBean });
}
