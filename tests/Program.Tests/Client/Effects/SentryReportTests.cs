using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Sentry;
using Sentry.Extensibility;
using Sentry.Protocol.Envelopes;
using Sentry.Unity;
using _PROJECT_NEW.Scripts.UnityUtils;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Program.Tests.Client.Effects
{
    /// <summary>Shares SentrySdk with the bridge's start tests.</summary>
    [Collection("Bridge")]
    public class SentryReportTests
    {
        /// <summary>
        /// Drops every envelope, so capturing needs no network. The DSN only has to be well formed.
        /// </summary>
        private class NoTransport : ITransport
        {
            public Task SendEnvelopeAsync(Envelope envelope, CancellationToken cancellationToken = default) => Task.CompletedTask;
        }

        [Fact]
        public void RuntimeConfiguration_TagsTheVersionsAndDropsRawInputAndEarlyAnrEvents()
        {
            var options = new SentryUnityOptions { Dsn = "https://key@127.0.0.1/1", Transport = new NoTransport() };
            var configuration = ScriptableObject.CreateInstance<SentryRuntimeConfiguration>();
            // A threshold this large makes any ANR event in the test count as early.
            SmallComponentTests.Wire(configuration, "anrSuppressionThreshold", 1e6f);
            configuration.Configure(options);

            Assert.Equal(("prod", Application.version, Application.version), (options.Environment, options.Release, options.DefaultTags["app_version_unity"]));
            using var client = new SentryClient(options);
            // SentryId.Empty means the event was filtered out rather than sent.
            Assert.Equal(SentryId.Empty, client.CaptureEvent(new SentryEvent { Message = "<Raw Input> device 3 lost" }));
            Assert.Equal(SentryId.Empty, client.CaptureEvent(new SentryEvent { Message = "ApplicationNotRespondingException: 5s" }));
            Assert.NotEqual(SentryId.Empty, client.CaptureEvent(new SentryEvent { Message = "seat update failed" }));
        }

        [Fact]
        public void ALobbyAnswerThatFailsToParseIsSentToSentry()
        {
            SentryEvent sent = null;
            // The lambda returns the event it records, so the event still goes through. Leaving
            // the using block disposes the SDK for the next test.
            using (SentrySdk.Init(o => { o.Dsn = "https://key@127.0.0.1/1"; o.Transport = new NoTransport(); o.SetBeforeSend((e, _) => sent = e); }))
            {
                // A msg that is not JSON makes parsing of the aic_action_multiplier answer throw.
                LobbyEventReceiver.OnEventReceived(JObject.Parse("{\"event_type\":\"api\",\"api\":\"aic_action_multiplier\",\"data\":{\"msg\":\"not json\"}}").ToObject<Dictionary<string, object>>());
            }

            Assert.IsAssignableFrom<Newtonsoft.Json.JsonException>(sent?.Exception);
        }

        [Fact]
        public void DisplayReport_TagsTheMonitorsOnTheSentryScope()
        {
            Dictionary<string, string> tags = null;
            object monitors = null;
            using (SentrySdk.Init(o => { o.Dsn = "https://key@127.0.0.1/1"; o.Transport = new NoTransport(); }))
            {
                SentryDisplayInfoReporter.ReportConnectedMonitors();
                SentrySdk.ConfigureScope(scope =>
                {
                    // The tags are copied inside the callback so they can be checked after the SDK
                    // is disposed.
                    tags = new Dictionary<string, string>(scope.Tags);
                    monitors = scope.Extra["display_monitors"];
                });
            }

            string size = $"{Screen.width}x{Screen.height}";
            // The host reports a single monitor the size of Screen, at 60 Hz.
            Assert.Equal(("1", size, "false", "unknown"), (tags["monitor.count"], tags["monitor.resolutions"], tags["monitor.mixed_dpi"], tags["monitor.dpi_awareness"]));
            Assert.StartsWith(size + "@", tags["monitor.window"]);
            Assert.EndsWith("/60Hz", tags["monitor.primary"]);
            Assert.Contains($"\"Width\":{Screen.width}", (string)monitors);
        }
    }
}
