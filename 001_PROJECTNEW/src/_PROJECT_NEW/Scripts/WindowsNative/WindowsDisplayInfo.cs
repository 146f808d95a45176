/*
 * Builds a snapshot of the monitors in Unity's display layout for logging as text or JSON. Capture
 * walks the layout in order, treats the first display as primary, marks the one whose handle
 * equals the main window's handle, and asks ReadDpi for each monitor's DPI. ReadDpi and
 * ReadDpiAwareness call the Windows DPI functions only when OperatingSystem.IsWindows is true. A
 * value of 0 marks an unknown DPI or refresh rate, and the mixed-value checks skip such monitors.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Newtonsoft.Json;
using UnityEngine;

namespace _PROJECT_NEW.Scripts.WindowsNative
{
    /// <summary>
    /// The monitors the client's window can be on, from Unity's display layout, with each monitor's
    /// DPI and the process DPI awareness read from Windows. Elsewhere only the window's monitor has
    /// a known DPI (Unity's Screen.dpi) and the awareness is "unknown".
    /// </summary>
    public static class WindowsDisplayInfo
    {
        /// <summary>
        /// This is the 100% scaling reference; ScalePercent divides each monitor's DPI by it.
        /// </summary>
        private const float DefaultDpi = 96f;

        public class MonitorSnapshot
        {
            public string Name;
            public int Width;
            public int Height;
            /// <summary>0 when unknown.</summary>
            public float Dpi;
            /// <summary>0 when unknown.</summary>
            public int RefreshHz;
            public bool IsPrimary;
            public bool HasWindow;

            [JsonIgnore] public bool HasKnownDpi => Dpi > 0f;
            [JsonIgnore] public bool HasKnownMode => RefreshHz > 0;
            /// <summary>
            /// Example: 144 DPI gives 144 / 96 * 100 = 150, and an unknown DPI of 0 gives 0.
            /// </summary>
            [JsonIgnore] public int ScalePercent => Mathf.RoundToInt(Dpi / DefaultDpi * 100f);
        }

        public class DisplaySnapshot
        {
            public readonly List<MonitorSnapshot> Monitors = new List<MonitorSnapshot>();
            public string DpiAwareness;

            public MonitorSnapshot PrimaryMonitor => Monitors.FirstOrDefault(m => m.IsPrimary);
            public MonitorSnapshot WindowMonitorSnapshot => Monitors.FirstOrDefault(m => m.HasWindow);
            /// <summary>
            /// Unknown DPIs are dropped before Distinct, so monitors at 96, 96 and unknown give one
            /// value and false, while 96 and 144 give true.
            /// </summary>
            public bool HasMixedDpi => Monitors.Where(m => m.HasKnownDpi).Select(m => m.Dpi).Distinct().Count() > 1;
            public bool HasMixedRefreshRate => Monitors.Where(m => m.HasKnownMode).Select(m => m.RefreshHz).Distinct().Count() > 1;

            /// <summary>
            /// Serialises only the monitor list; DpiAwareness and the JsonIgnore properties stay
            /// out of the JSON.
            /// </summary>
            public string ToJson() => JsonConvert.SerializeObject(Monitors);

            public string ToLogText()
            {
                var text = new StringBuilder();
                text.Append(Monitors.Count.ToString(CultureInfo.InvariantCulture)).Append(" monitor(s), DPI awareness ").Append(DpiAwareness);
                for (var index = 0; index < Monitors.Count; index++)
                {
                    var monitor = Monitors[index];
                    // The first entry follows a colon and later ones a semicolon, e.g. ": #0 A
                    // 1920x1080 dpi 96 60Hz primary window; #1 B 2560x1440 dpi ? ?Hz".
                    text.Append(index == 0 ? ": " : "; ").Append('#').Append(index).Append(' ').Append(monitor.Name)
                        .Append(' ').Append(monitor.Width).Append('x').Append(monitor.Height)
                        .Append(" dpi ").Append(monitor.HasKnownDpi ? monitor.Dpi.ToString(CultureInfo.InvariantCulture) : "?")
                        .Append(' ').Append(monitor.HasKnownMode ? monitor.RefreshHz + "Hz" : "?Hz");
                    if (monitor.IsPrimary) text.Append(" primary");
                    if (monitor.HasWindow) text.Append(" window");
                }
                return text.ToString();
            }
        }

        public static DisplaySnapshot Capture()
        {
            var layout = new List<DisplayInfo>();
            // GetDisplayLayout fills the supplied list in place.
            Screen.GetDisplayLayout(layout);
            var window = Screen.mainWindowDisplayInfo;
            var snapshot = new DisplaySnapshot { DpiAwareness = ReadDpiAwareness() };
            for (var index = 0; index < layout.Count; index++)
            {
                var display = layout[index];
                var hasWindow = display.handle == window.handle;
                var rate = display.refreshRate;
                // A zero denominator marks no known rate, so RefreshHz stays 0 rather than the
                // ratio being computed; a rate of 60000/1001 Hz rounds to 60.
                snapshot.Monitors.Add(new MonitorSnapshot
                {
                    Name = display.name,
                    Width = display.width,
                    Height = display.height,
                    Dpi = ReadDpi(display.handle, hasWindow),
                    RefreshHz = rate.denominator == 0 ? 0 : Mathf.RoundToInt((float)rate.value),
                    // Unity lists the primary display first.
                    IsPrimary = index == 0,
                    HasWindow = hasWindow
                });
            }
            return snapshot;
        }

        /// <summary>
        /// GetDpiForMonitor returns 0 (S_OK) on success, and its X DPI is then used; on failure or
        /// off Windows only the window's monitor falls back to Screen.dpi, and the others get 0.
        /// </summary>
        private static float ReadDpi(IntPtr monitor, bool hasWindow)
        {
            // On Windows a display's handle is its HMONITOR; 0 is MDT_EFFECTIVE_DPI.
            if (OperatingSystem.IsWindows() && GetDpiForMonitor(monitor, 0, out var dpiX, out _) == 0)
            {
                return dpiX;
            }
            return hasWindow ? Screen.dpi : 0f;
        }

        private static string ReadDpiAwareness()
        {
            if (!OperatingSystem.IsWindows())
            {
                return "unknown";
            }
            // Values 0, 1 and 2 are the DPI_AWARENESS enum's unaware, system-aware and
            // per-monitor-aware; anything else, such as -1 for an invalid context, reads as
            // "invalid".
            switch (GetAwarenessFromDpiAwarenessContext(GetThreadDpiAwarenessContext()))
            {
                case 0: return "unaware";
                case 1: return "system_aware";
                case 2: return "per_monitor_aware";
                default: return "invalid";
            }
        }

        [DllImport("shcore.dll")]
        private static extern int GetDpiForMonitor(IntPtr hmonitor, int dpiType, out uint dpiX, out uint dpiY);

        [DllImport("user32.dll")]
        private static extern IntPtr GetThreadDpiAwarenessContext();

        [DllImport("user32.dll")]
        private static extern int GetAwarenessFromDpiAwarenessContext(IntPtr value);
    }
}
