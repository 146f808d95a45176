// Stand-in for the first-commit ITMLottieComponent (src/TournamentComponents/ITMLottieComponent.cs), not yet in the build; delete this file when it comes in.
using UnityEngine;

namespace TournamentComponents
{
    public class ITMLottieComponent : MonoBehaviour
    {
        public bool IsPlaying;
        public void ShowLottie() => StandIn.Called(this, nameof(ShowLottie));
    }
}
