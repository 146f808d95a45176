using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Adds the amount to the user's stack (answered with table-top-up).
    /// </summary>
    public static class TopUpHandler
    {
        public static void TopUpRequest(decimal amount)
        {
            ClientEventHandler.Send("table-top-up", new { amount });
        }
    }
}
