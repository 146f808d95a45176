// Stand-in for a seat's chips (UserChipsComponent).
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class UserChipsComponent : MonoBehaviour
    {
        public void Reset() => StandIn.Called(this, nameof(Reset));
        public void ReturnChips() => StandIn.Called(this, nameof(ReturnChips));
    }
}
