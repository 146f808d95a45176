using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Asks the server, through the bridge, to seat the user with the bought-in amount (answered
    /// with table-take-seat). Password tables send the invite code the user typed.
    /// </summary>
    public static class TakeSeatHandler
    {
        public static void TakeSeat(int seatId, decimal amount, string code = null)
        {
            ClientEventHandler.Send("table-take-seat", new { seatId, amount, code });
        }
    }
}
