// Stand-in for the table's requests to the bridge (_PROJECT_NEW.Scripts.BridgeUtils.BridgeEventManager),
// which the table's branch writes for real over the table pipe; it keeps the last request it was
// handed. FraudHandlingComp (needed by WindowController) calls it; delete this file when the real
// one is merged.
namespace _PROJECT_NEW.Scripts.BridgeUtils
{
    public static class BridgeEventManager
    {
        public static string LastRequest;

        public static void SendFraudReCheckEvent() => LastRequest = "fraud_recheck";
    }
}
