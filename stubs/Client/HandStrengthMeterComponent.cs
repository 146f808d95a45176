// Stand-in for a seat's hand strength meter (HandStrengthMeterComponent).
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class HandStrengthMeterComponent : MonoBehaviour
    {
        public void HideWinnerHandStrength() => StandIn.Called(this, nameof(HideWinnerHandStrength));
        public void ResetDataAndHighlight() => StandIn.Called(this, nameof(ResetDataAndHighlight));
        public void HideAndReset() => StandIn.Called(this, nameof(HideAndReset));
    }
}
