// Stand-in for the ante row's icon (AnteSpecIconHandler).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components
{
    public class AnteSpecIconHandler : MonoBehaviour
    {
        public void UpdateAnteIcon() => StandIn.Called(this, nameof(UpdateAnteIcon));
    }
}
