// Stand-in for the Sentry Unity SDK (Sentry.Unity): the Unity options, built on the real Sentry
// package's SentryOptions, and the two configuration assets the project derives from.
using UnityEngine;

namespace Sentry.Unity
{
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
