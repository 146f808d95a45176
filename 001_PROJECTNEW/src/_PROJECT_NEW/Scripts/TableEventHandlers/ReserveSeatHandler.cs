using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Reserves a seat (answered with table-buy-in-open), or with reserve false releases it.
    /// </summary>
    public static class ReserveSeatHandler
    {
        public static void ReserveSeat(int seatId, bool reserve)
        {
            ClientEventHandler.Send("table-reserve-seat", new { seatId, reserve });
        }
    }
}
