// Stand-in for the table's PlayerComponent (one seat's player widget, a whole feature): holds its
// seat number and the chips collection transform a scene gave it.
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class PlayerComponent : MonoBehaviour
    {
        public int SeatNumber;
        public RectTransform ChipsCollectionReference;
    }
}
