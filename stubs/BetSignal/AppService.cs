// Stand-in for the maker's Windows-only fraud-detection module BetSignalContainer.AppService,
// which the bridge loads encrypted and can't be had here. It keeps what it is handed and raises
// nothing by itself; the bridge builds it only on Windows (PlatformGuard).
using System;

namespace BetSignalContainer
{
    public class AppService
    {
        public event Action OnTokenExpiredEvent;
        public event Action<dynamic> CentrifugeDataReceived;

        public string FirebaseToken { get; private set; }
        public string LastRecheckType { get; private set; }

        public void InitFunc(string firebaseToken, string mode, string userId, string workingDomain)
        {
            FirebaseToken = firebaseToken;
            Console.WriteLine($"[BetSignal stand-in] started for user {userId} in {mode} mode on {workingDomain}");
        }

        public void TokenRefrehMethod(string firebaseToken) => FirebaseToken = firebaseToken;

        public void Recheck(string fraudType) => LastRecheckType = fraudType;
    }
}
