using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A seat was reserved and the buy-in opens (table-buy-in-open): the buy-in bounds and the seconds the seat is held; errorCode 0 means no error.
    /// </summary>
    public class ReserveSeatBean : BaseBean
    {
        public int errorCode;
        public int seatId;
        public bool isReserved;
        public double balance;
        public double minBuyin;
        public double maxBuyin;
        public int reserveTimer;
        public string message;
    }
}
