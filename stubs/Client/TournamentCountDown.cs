// Stand-in for the tournament start count-down (TournamentCountDown).
using UnityEngine;

public class TournamentCountDown : MonoBehaviour
{
    public void ShowPopup(int countDownTime) => StandIn.Called(this, nameof(ShowPopup), new object[] { countDownTime });
}
