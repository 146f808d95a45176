using System;
using System.IO;
using System.Net.WebSockets;
using Sentry;

namespace PBConnector.Utils
{
    /// <summary>
    /// Drops known recoverable and internal-teardown noise before it reaches Sentry's transport:
    /// cancelled operations and disposed objects (teardown), broken pipes and dropped WebSockets
    /// (a peer that went away). Every other event passes unchanged.
    /// </summary>
    public static class SentryNoiseFilter
    {
        public static SentryEvent Filter(SentryEvent sentryEvent)
        {
            return sentryEvent.Exception switch
            {
                OperationCanceledException or ObjectDisposedException => null,
                IOException or WebSocketException => null,
                _ => sentryEvent
            };
        }
    }
}
