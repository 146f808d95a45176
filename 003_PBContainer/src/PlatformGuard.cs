/*
 * Decides once, at type initialization, whether BetSignal can run: true only on Windows.
 */
using System.Runtime.InteropServices;

namespace PBContainer
{
    internal static class PlatformGuard
    {
        // BetSignal is Windows-only.
        internal static bool IsBetSignalSupported { get; } =
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
    }
}
