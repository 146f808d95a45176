// Stand-in for the table's PlayerComponent (one seat's player widget, a whole feature): holds what
// a scene gave it (seat number, chips transform, user name, AIC badge).
using PBCommon.TableEvents.Model;
using PBCommon.TableEvents.Constants;
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class PlayerComponent : MonoBehaviour
    {
        public int SeatNumber;
        public RectTransform ChipsCollectionReference;

        public enum PlayerState
        {
            Empty
        }

        public enum TablePosition
        {
            Top
        }

        public TablePosition PositionOnTable;
        public PlayerState? state;

        public void SetPlayerState(PlayerState playerState) => state = playerState;
        public string infoUsername;
        public int infoUserId;
        public StatusLabel? infoStatusLabel;
        public DealCards.DealCardsComponent dealCardsComponent;
        public UserChipsComponent userChipsComponent;
        public HandStrengthMeterComponent handStrengthMeter;
        public AICPlayerComponent aicPlayerComponent;
        public ChatBubbleComponent chatBubbleComponent;
        public void HideStatusBadge() => StandIn.Called(this, nameof(HideStatusBadge));
        public void SetParent(Transform parent) => StandIn.Called(this, nameof(SetParent), new object[] { parent });
        public void ToggleVpipStatus(bool isActive) => StandIn.Called(this, nameof(ToggleVpipStatus), new object[] { isActive });
        public void SetToStartParentTransform() => StandIn.Called(this, nameof(SetToStartParentTransform));
        public void HideWinPercentage() => StandIn.Called(this, nameof(HideWinPercentage));
        public void HideTimer() => StandIn.Called(this, nameof(HideTimer));
        public void HideDealerIcon() => StandIn.Called(this, nameof(HideDealerIcon));
        public void ShowDealerIcon(int playersCount) => StandIn.Called(this, nameof(ShowDealerIcon), new object[] { playersCount });
        public void HideWinner() => StandIn.Called(this, nameof(HideWinner));
        public void RemoveBlackoutForPlayingUsers() => StandIn.Called(this, nameof(RemoveBlackoutForPlayingUsers));
        public void ToggleEmoji(bool isActive) => StandIn.Called(this, nameof(ToggleEmoji), new object[] { isActive });
        public void SetStatus(string caption) => StandIn.Called(this, nameof(SetStatus), new object[] { caption });
        public void HideSittingOutStatus() => StandIn.Called(this, nameof(HideSittingOutStatus));
        public void ToggleHandStrengthMeterForPlayer(bool isActive) => StandIn.Called(this, nameof(ToggleHandStrengthMeterForPlayer), new object[] { isActive });
        public void OnRevealSelectedCards(ref ShowCardsBean showCardsBean) => StandIn.Called(this, nameof(OnRevealSelectedCards), new object[] { showCardsBean });
    }
}
