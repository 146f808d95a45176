// Stand-in for the Sentry Unity SDK (Sentry.Unity): the Unity options, built on the real Sentry
// package's SentryOptions, the two configuration assets the project derives from, and the SDK's
// start when the player loads. Sentry.Unity reads its DSN from its options asset; here the
// SENTRY_DSN setting gives it.
using System;
using UnityEngine;

namespace Sentry.Unity
{
    public static partial class SentryUnity
    {
        /// <summary>
        /// Starts the SDK, as Sentry.Unity does when the player loads: the DSN from the SENTRY_DSN
        /// setting (empty: off), then the options changed in code by the project's runtime
        /// configuration (its asset, Resources/Sentry/SentryRuntimeConfiguration).
        /// </summary>
        public static void Init()
        {
            var options = new SentryUnityOptions { Dsn = Environment.GetEnvironmentVariable("SENTRY_DSN") ?? "" };
            Resources.Load<SentryRuntimeOptionsConfiguration>("Sentry/SentryRuntimeConfiguration")?.Configure(options);
            SentrySdk.Init(options);
        }
    }

    public partial class SentryUnityOptions : SentryOptions { }

    /// <summary>Options of sentry-cli, which uploads debug symbols at build time.</summary>
    public partial class SentryCliOptions : ScriptableObject { }

    /// <summary>Changes the options in code when the SDK starts in the player.</summary>
    public abstract partial class SentryRuntimeOptionsConfiguration : ScriptableObject
    {
        public abstract void Configure(SentryUnityOptions options);
    }

    /// <summary>Changes the options in code when the player is built.</summary>
    public abstract partial class SentryBuildTimeOptionsConfiguration : ScriptableObject
    {
        public abstract void Configure(SentryUnityOptions options, SentryCliOptions cliOptions);
    }
}
