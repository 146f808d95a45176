// Stand-in for the final-table animation (FTLottieComponent).
using UnityEngine;

public class FTLottieComponent : MonoBehaviour
{
    public void ShowFTLottie() => StandIn.Called(this, nameof(ShowFTLottie));
}
