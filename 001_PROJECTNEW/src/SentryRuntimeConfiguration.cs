using System;
using _PROJECT_NEW.Scripts.UnityUtils;
using Sentry;
using Sentry.Unity;
using UnityEngine;

[CreateAssetMenu(fileName = "Assets/Resources/Sentry/SentryRuntimeConfiguration.asset",
    menuName = "Sentry/SentryRuntimeConfiguration", order = 999)]
public class SentryRuntimeConfiguration : SentryRuntimeOptionsConfiguration {
	/// <summary>
	/// Seconds after start during which ANR events are dropped.
	/// </summary>
	[SerializeField] [Range(5f, 30f)] private float anrSuppressionThreshold = 10f;
    
	public override void Configure(SentryUnityOptions options) {
		options.Environment = CliArgs.GetAppEnvironment().ToString();
		options.Release = CliArgs.CurrentAppVersion;
        
		// for filtering by specific app version in sentry dashboard
		options.DefaultTags["app_version_latest"] = CliArgs.CurrentAppVersion;
		options.DefaultTags["app_version_unity"] = Application.version;

		// add filter (a temp hack)
		options.SetBeforeSend((evt, _) => {
			// Formatted is preferred because it holds the text after parameter substitution.
			// Events with no message pass through both filters.
			var msg = evt.Message?.Formatted ?? evt.Message?.Message;

			// Filter out Android raw input warnings
			if (msg != null) {
				if (msg.StartsWith("<Raw Input>") || msg.Contains("Failed to get raw input data")) {
					return null; // drop event
				}
			}

			// filter out ANR from early startup, main thread processing is likely to be busy
			if (msg != null && msg.Contains("ApplicationNotRespondingException") &&
			    Time.realtimeSinceStartup < anrSuppressionThreshold) {
				return null; // Drop event
			}

			return evt; // Keep other events
		});
	}
}
