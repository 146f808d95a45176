// Stand-in for the table's PlayerComponent (one seat's player widget, a whole feature): holds what
// a scene gave it (seat number, chips transform, user name, AIC badge).
using _PROJECT_NEW.AllInClub;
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
            Top,
            Bottom,
            Left,
            Right
        }

        public string infoUsername;
        public PlayerAICComponent aicPlayerComponent;
        public TablePosition PositionOnTable;
        public PlayerState? state;

        public void SetPlayerState(PlayerState playerState) => state = playerState;
    }
}
