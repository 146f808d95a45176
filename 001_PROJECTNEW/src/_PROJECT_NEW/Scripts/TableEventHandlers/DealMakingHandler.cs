using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Asks the server, through the bridge, for the running tournament deal's details (answered
    /// with deal-details).
    /// </summary>
    public static class DealMakingHandler
    {
        public static void GetDetails()
        {
            ClientEventHandler.Send("deal-details", new { });
        }
    }
}
