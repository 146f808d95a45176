using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Asks the server, through the bridge, to seat the user (answered with table-take-seat).
    /// </summary>
    public static class TakeSeatHandler
    {
        public static void TakeSeat(int seatId, decimal amount)
        {
            ClientEventHandler.Send("table-take-seat", new { seatId, amount });
        }
    }
}
