// Stand-in for the bubble animation (BubbleLottieComponent).
using UnityEngine;

public class BubbleLottieComponent : MonoBehaviour
{
    public void ShowLottie() => StandIn.Called(this, nameof(ShowLottie));
    public void StopLottie() => StandIn.Called(this, nameof(StopLottie));
}
