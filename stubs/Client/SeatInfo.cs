// Stand-in for the seats updater (SeatInfo).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;

public class SeatInfo : GenericMonoSingleton<SeatInfo>
{
    public void UpdateSeats(SeatInfoBean seatInfoBean, bool isFromInit = false) => StandIn.Called(this, nameof(UpdateSeats), seatInfoBean, isFromInit);
}
