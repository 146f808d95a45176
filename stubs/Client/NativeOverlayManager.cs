// Stand-in for the native overlay loader (NativeOverlayManager).
using UnityEngine;

public class NativeOverlayManager : MonoBehaviour
{
    public void HideOverlayLoader() => StandIn.Called(this, nameof(HideOverlayLoader));
}
