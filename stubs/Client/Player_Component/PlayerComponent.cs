// Stand-in for the table's PlayerComponent (one seat's player widget, a whole feature): holds its
// seat number and the chips collection transform a scene gave it, its user name and place on the
// table, and the state it was last set to.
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
        public TablePosition PositionOnTable;
        public PlayerState? state;

        public void SetPlayerState(PlayerState playerState) => state = playerState;
    }
}
