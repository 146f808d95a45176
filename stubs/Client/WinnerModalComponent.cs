// Stand-in for the winner modal (WinnerModalComponent).
using UnityEngine;

public class WinnerModalComponent : MonoBehaviour
{
    public void HideWinnerModal() => StandIn.Called(this, nameof(HideWinnerModal));
}
