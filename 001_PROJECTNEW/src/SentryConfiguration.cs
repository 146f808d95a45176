using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using _PROJECT_NEW.Scripts.UnityUtils;
using _PROJECT_NEW.Scripts.WindowsNative;
using Kirurobo;
using Sentry;
using UnityEngine;

public class SentryConfiguration
{
    #region Singleton

    /// <summary>
    /// Created lazily on first access; not thread-safe, so it is expected to be reached only from
    /// the main thread.
    /// </summary>
    static SentryConfiguration instance;

    public static SentryConfiguration Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SentryConfiguration();
            }
            return instance;
        }

    }

    #endregion

    /// <summary>
    /// Adds an extra object to the scope, which will be attached to the event under the context at keyName.
    /// </summary>
    /// <param name="keyName">Key name of the context</param>
    /// <param name="data">Data object to be attached to the context</param>
    public void AddCustomData(string keyName, object data)
    {
        SentrySdk.ConfigureScope(scope =>
        {
            // Overwrites any context already stored under the same key.
            scope.Contexts[keyName] = data;
        });
    }

    /// <summary>
    /// This method adds the player log file, if it exists, as an attachment to the Sentry event scope.
    /// </summary>
    public void AttachPlayerLogs()
    {
        try
        {
            string logFilePath = GetLogFilePath();
            // A missing file is only logged; no attachment is added.
            if (File.Exists(logFilePath))
            {
                SentrySdk.ConfigureScope(scope =>
                {
                    // The path is attached, so the file is read when an event is sent and holds
                    // the log as it stands then.
                    scope.AddAttachment(logFilePath);
                });
            }
            else
            {
                UnityLogger.Instance.Log("Log file not found at: " + logFilePath);
            }
        }
        catch (Exception ex)
        {
            // Any failure is swallowed and logged so crash reporting never throws into the caller.
            UnityLogger.Instance.Log("Failed to read log file: " + ex.Message);
        }
    }

    public void ClearPlayerLogsAttachment()
    {
        SentrySdk.ConfigureScope(scope =>
        {
            // Removes every attachment on the scope, not only the player log.
            scope.ClearAttachments();
        });
    }

    /// <summary>
    /// This method sets the username and email of the user in the Sentry event scope.
    /// </summary>
    /// <param name="userName"></param>
    /// <param name="mailId"></param>
    public void ConfigureUserDetails(string userName, string mailId = null)
    {
        SentrySdk.ConfigureScope(scope =>
        {
            // Replaces the whole user object; a null mailId clears any email set before.
            scope.User = new SentryUser
            {
                Username = userName,
                Email = mailId
            };
        });
    }

    private string GetLogFilePath()
    {
        string userHomeDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        // Builds the per-user Library/Logs/<company>/<product>/Player.log path from the Personal
        // folder.
        return Path.Combine(userHomeDir, "Library", "Logs", AppConstants.CompanyName, AppConstants.ProductName, "Player.log");
    }
}

/// <summary>
/// Attaches the display layout of the running client to Sentry as tags and extra data:
/// connected monitors, per-monitor resolution, scale (DPI), refresh rate, the primary monitor, the monitor
/// the game window is on, multi-monitor DPI/refresh mismatches and the process DPI awareness, plus window
/// state changes.
/// </summary>
public static class SentryDisplayInfoReporter
{
    private const string LogPrefix = "[MonitorInfo]";
    private const string UnknownValue = "?";

    /// <summary>
    /// Captures the display layout, logs it to the Unity console and attaches it (tags + "display_monitors" extra)
    /// to the Sentry scope when the SDK is enabled.
    /// </summary>
    public static void ReportConnectedMonitors()
    {
        try
        {
            var snapshot = WindowsDisplayInfo.Capture();
            // An empty snapshot is logged as a warning and leaves the scope untouched.
            if (snapshot.Monitors.Count == 0)
            {
                Debug.LogWarning($"{LogPrefix} no monitors enumerated - nothing attached to Sentry");
                return;
            }

            Debug.Log($"{LogPrefix} {snapshot.ToLogText()}");

            // The layout is still written to the Unity log even when the SDK is off.
            if (SentrySdk.IsEnabled == false)
            {
                Debug.Log($"{LogPrefix} Sentry SDK is disabled - monitor data was not attached to the scope");
                return;
            }

            Report(snapshot);
        }
        catch (Exception exception)
        {
            Debug.LogWarning($"{LogPrefix} failed to report display info: {exception.Message}");
            // The failure is sent as its own event so a broken capture can still be seen.
            SentrySdk.CaptureException(exception);
        }
    }

    /// <summary>
    /// Tags every subsequent event with the last window state change, when it happened and the time since startup.
    /// </summary>
    public static void ReportWindowStateChange(UniWindowController.WindowStateEventType type)
    {
        if (SentrySdk.IsEnabled == false)
        {
            return;
        }

        SentrySdk.ConfigureScope(scope =>
        {
            scope.SetTag("window.last_state_change", type.ToString());
            // Round-trip "o" format in UTC so the value sorts and parses the same everywhere.
            scope.SetTag("window.last_state_change_at", DateTime.UtcNow.ToString("o"));
            // Invariant culture keeps the decimal point a dot whatever the system locale.
            scope.SetTag("session.table_uptime_seconds", Time.time.ToString(CultureInfo.InvariantCulture));
        });
    }

    private static void Report(WindowsDisplayInfo.DisplaySnapshot snapshot)
    {
        string monitorsJson = snapshot.ToJson();

        // These four tags are always set, even when a value such as the DPI awareness is unknown.
        var tags = new Dictionary<string, string>
        {
            { "monitor.count", snapshot.Monitors.Count.ToString(CultureInfo.InvariantCulture) },
            { "monitor.mixed_dpi", snapshot.HasMixedDpi ? "true" : "false" },
            { "monitor.mixed_refresh_rate", snapshot.HasMixedRefreshRate ? "true" : "false" },
            { "monitor.dpi_awareness", snapshot.DpiAwareness },
        };
        // Per-monitor lists are joined in enumeration order, so position N refers to the same
        // monitor in each tag.
        AddTagIfNotEmpty(tags, "monitor.resolutions", JoinMonitors(snapshot, MonitorResolution));
        AddTagIfNotEmpty(tags, "monitor.scales", JoinMonitors(snapshot, MonitorScale));
        AddTagIfNotEmpty(tags, "monitor.refresh_rates", JoinMonitors(snapshot, MonitorRefreshRate));
        AddTagIfNotEmpty(tags, "monitor.primary", DescribeMonitor(snapshot.PrimaryMonitor));
        AddTagIfNotEmpty(tags, "monitor.window", DescribeMonitor(snapshot.WindowMonitorSnapshot));

        SentrySdk.ConfigureScope(scope =>
        {
            foreach (var tag in tags)
            {
                scope.SetTag(tag.Key, tag.Value);
            }

            // The full JSON goes into an extra because tag values are cut to 200 characters.
            scope.SetExtra("display_monitors", monitorsJson);
        });

        var attached = new StringBuilder();
        foreach (var tag in tags)
        {
            if (attached.Length > 0)
            {
                attached.Append(", ");
            }

            attached.Append(tag.Key).Append('=').Append(tag.Value);
        }

        Debug.Log($"{LogPrefix} sent to Sentry scope -> {attached} | extra display_monitors ({monitorsJson.Length} chars)");
    }

    private static void AddTagIfNotEmpty(Dictionary<string, string> tags, string key, string value)
    {
        if (string.IsNullOrEmpty(value) == true)
        {
            return;
        }

        // Longer values are cut at 200 characters, e.g. a 230-character resolution list keeps its
        // first 200.
        tags[key] = value.Length > 200 ? value.Substring(0, 200) : value;
    }

    private static string DescribeMonitor(WindowsDisplayInfo.MonitorSnapshot monitor)
    {
        if (monitor == null)
        {
            // An empty string makes AddTagIfNotEmpty drop the tag when no primary or window
            // monitor is known.
            return string.Empty;
        }

        // Example: "2560x1440@150%/144Hz", with "?" for an unknown scale or rate.
        return monitor.Width.ToString(CultureInfo.InvariantCulture) + "x" + monitor.Height.ToString(CultureInfo.InvariantCulture) + "@" + MonitorScale(monitor) + "/" + MonitorRefreshRate(monitor);
    }

    private static string MonitorScale(WindowsDisplayInfo.MonitorSnapshot monitor)
    {
        if (monitor.HasKnownDpi == false)
        {
            return UnknownValue;
        }

        return monitor.ScalePercent.ToString(CultureInfo.InvariantCulture) + "%";
    }

    private static string MonitorRefreshRate(WindowsDisplayInfo.MonitorSnapshot monitor)
    {
        if (monitor.HasKnownMode == false)
        {
            return UnknownValue;
        }

        return monitor.RefreshHz.ToString(CultureInfo.InvariantCulture) + "Hz";
    }

    private static string MonitorResolution(WindowsDisplayInfo.MonitorSnapshot monitor)
    {
        return monitor.Width.ToString(CultureInfo.InvariantCulture) + "x" + monitor.Height.ToString(CultureInfo.InvariantCulture);
    }

    private static string JoinMonitors(WindowsDisplayInfo.DisplaySnapshot snapshot, Func<WindowsDisplayInfo.MonitorSnapshot, string> selector)
    {
        var builder = new StringBuilder();
        for (var index = 0; index < snapshot.Monitors.Count; index++)
        {
            if (index > 0)
            {
                builder.Append(',');
            }

            builder.Append(selector(snapshot.Monitors[index]));
        }

        return builder.ToString();
    }
}
