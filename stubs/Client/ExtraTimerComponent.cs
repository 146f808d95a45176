// Stand-in for the extra time view (ExtraTimerComponent).
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class ExtraTimerComponent : MonoBehaviour
    {
        public void Show(string time) => StandIn.Called(this, nameof(Show), new object[] { time });
        public void ToggleVisibility(bool isActive) => StandIn.Called(this, nameof(ToggleVisibility), new object[] { isActive });
    }
}
