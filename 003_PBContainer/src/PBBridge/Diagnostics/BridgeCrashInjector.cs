using System;
using System.Threading;
using PBCommon.Utils;

namespace PBBridge.Diagnostics
{
    /// <summary>
    /// Crashes the bridge on purpose, so crash reporting can be tried: with the setting
    /// bridge_crash_after_seconds=N an unhandled exception is thrown on a worker thread after N
    /// seconds. Without the setting nothing happens.
    /// </summary>
    public static class BridgeCrashInjector
    {
        public static void ScheduleIfEnabled()
        {
            if (!int.TryParse(Environment.GetEnvironmentVariable("bridge_crash_after_seconds"), out var seconds))
                return;

            PBLogger.Instance.Log($"[BridgeCrashInjector] crashing in {seconds} s");
            new Thread(() =>
            {
                Thread.Sleep(TimeSpan.FromSeconds(seconds));
                throw new InvalidOperationException("[BridgeCrashInjector] crash on purpose");
            }) { IsBackground = true }.Start();
        }
    }
}
