// Stand-in for the maker's Windows-only fraud-detection module BetSignalContainer.AppService,
// which the bridge loads encrypted and can't be had here. It prints what it is handed and raises
// nothing by itself; the bridge builds it only on Windows (PlatformGuard).
using System;

namespace BetSignalContainer
{
    public class AppService
    {
        public event Action OnTokenExpiredEvent;
        public event Action<dynamic> CentrifugeDataReceived;

        public void InitFunc(string firebaseToken, string mode, string userId, string workingDomain)
        {
            Console.WriteLine($"[BetSignal stand-in] started for user {userId} in {mode} mode on {workingDomain}");
        }

        public void TokenRefrehMethod(string firebaseToken) => Console.WriteLine("[BetSignal stand-in] token refreshed");

        public void Recheck(string fraudType) => Console.WriteLine($"[BetSignal stand-in] recheck {fraudType}");
    }
}
