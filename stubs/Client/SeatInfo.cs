// Stand-in for the table's seat handling (SeatInfo): keeps the seats it is handed in GameState, names
// the seat views after their players (a seat left out has none) and places their chat bubbles,
// records the user's seat (the seat whose user is TableDataManager's user) in GameState and
// PlayersComponent, and raises onUserSeated when an update seats the user who was not seated before
// it. It also holds the static hooks raised when the waiting list changes and when an
// all-in-or-fold table joins the waiting list.
using System;
using UnityEngine;
using PBCommon.TableEvents.Model;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class SeatInfo : GenericMonoSingleton<SeatInfo>
    {
        public static Action<bool> onUserSeated;
        public static Action<bool> OnUpdateWaitingList;
        public static Action OnJoinWaitCallback;

        [SerializeField] private PlayersComponent playersComponent;

        public void UpdateSeats(SeatInfoBean seatInfoBean, bool isFromInit = false)
        {
            StandIn.Called(this, nameof(UpdateSeats), seatInfoBean, isFromInit);
            GameState.PlayerList = seatInfoBean.seatResponseDataList;
            var userSeat = seatInfoBean.seatResponseDataList.Find(seat => TableDataManager.IsLocalUser(seat.userName));
            var wasSeated = GameState.CurrentPlayerSeated;
            GameState.CurrentPlayerSeated = userSeat != null;
            GameState.CurrentUserSeatId = userSeat?.seatId ?? 0;
            playersComponent.currentPlayerSeatNumber = (userSeat?.seatId ?? 0) - 1;
            playersComponent.currentPlayerComponent = playersComponent.GetPlayerComponent(playersComponent.currentPlayerSeatNumber);
            playersComponent.playerComponents.ForEach(player => player.infoUsername = null);
            foreach (var seat in seatInfoBean.seatResponseDataList)
            {
                var player = playersComponent.GetPlayerComponent(seat.seatId - 1);
                if (player != null)
                {
                    player.infoUsername = seat.userName;
                    player.chatBubbleComponent.UpdateBubblePosition(player.SeatNumber, playersComponent.playersCount);
                }
            }
            if (!wasSeated && GameState.CurrentPlayerSeated) onUserSeated?.Invoke(true);
        }
    }
}
