using System;
using System.IO;
using PBConnector.Utils;
using Sentry;
using Xunit;

namespace Program.Tests.Bridge
{
    public class SentryNoiseFilterTests
    {
        [Fact]
        public void DropsTeardownAndRecoverableNoise_PassesTheRest()
        {
            Assert.Null(SentryNoiseFilter.Filter(new SentryEvent(new OperationCanceledException())));
            Assert.Null(SentryNoiseFilter.Filter(new SentryEvent(new ObjectDisposedException("pipe"))));
            Assert.Null(SentryNoiseFilter.Filter(new SentryEvent(new IOException("Pipe is broken."))));
            var real = new SentryEvent(new InvalidOperationException("bug"));
            Assert.Same(real, SentryNoiseFilter.Filter(real));
        }
    }
}
