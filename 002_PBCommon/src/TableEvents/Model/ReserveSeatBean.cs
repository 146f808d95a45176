using System.Collections.Generic;
using PBCommon.TableEvents.Enums;
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A seat was reserved and the buy-in opens (table-buy-in-open).
    /// </summary>
    public class ReserveSeatBean : BaseBean
    {
        public double balance;
        public int seatId;
        public int errorCode;

        public bool isReserved;
        public double minBuyin;
        public double maxBuyin;
        public int reserveTimer;
        public string message;
    }
}
