using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The table's seats (table-seats-update); isGameStarted false means no hand is running.
    /// </summary>
    public class SeatInfoBean : BaseBean
    {
        public List<UserSeatBean> seatResponseDataList = new List<UserSeatBean>();
        public bool? isGameStarted;
    }
}
