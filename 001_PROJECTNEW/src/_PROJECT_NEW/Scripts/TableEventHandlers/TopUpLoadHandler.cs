using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Asks for the top-up bounds (answered with table-top-up-open); overRide cancels an earlier
    /// top-up request still pending.
    /// </summary>
    public static class TopUpLoadHandler
    {
        public static void TopUpLoadRequest(bool overRide)
        {
            ClientEventHandler.Send("table-top-up-open", new { overRide });
        }
    }
}
