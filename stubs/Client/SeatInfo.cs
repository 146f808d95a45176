// Stand-in for the seats updater (SeatInfo): keeps the seats it is handed in GameState and names the seat views after their players.
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class SeatInfo : GenericMonoSingleton<SeatInfo>
{
    [SerializeField] private PlayersComponent playersComponent;
    public void UpdateSeats(SeatInfoBean seatInfoBean, bool isFromInit = false)
    {
        StandIn.Called(this, nameof(UpdateSeats), seatInfoBean, isFromInit);
        GameState.PlayerList = seatInfoBean.seatResponseDataList;
        foreach (var seat in seatInfoBean.seatResponseDataList)
        {
            var player = playersComponent.GetPlayerComponent(seat.seatId - 1);
            if (player != null)
            {
                player.infoUsername = seat.userName;
            }
        }
    }
}
