// Stand-in for the run-it-twice icons (RITComponent).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Poker
{
    public class RITComponent : MonoBehaviour
    {
        public void ShowRIT() => StandIn.Called(this, nameof(ShowRIT));
        public void ShowRITPlusOne() => StandIn.Called(this, nameof(ShowRITPlusOne));
    }
}
