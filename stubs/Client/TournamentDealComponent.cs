// Stand-in for the tournament deal panel (TournamentDealComponent); the deal making time is the
// seconds from the deal's start to its acceptance (timestamps in ms).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class TournamentDealComponent : MonoBehaviour
{
    public int GetDealMakingTime(long dealStartTime, long dealAcceptanceTime)
    {
        StandIn.Called(this, nameof(GetDealMakingTime), dealStartTime, dealAcceptanceTime);
        return (int)((dealAcceptanceTime - dealStartTime) / 1000);
    }
    public void ToggleDealButton(bool isActive) => StandIn.Called(this, nameof(ToggleDealButton), new object[] { isActive });
    public void TogglePopUp(bool isActive) => StandIn.Called(this, nameof(TogglePopUp), new object[] { isActive });
    public void UpdateDealPopUpData(DealDetailsBean dealDetailsBean) => StandIn.Called(this, nameof(UpdateDealPopUpData), new object[] { dealDetailsBean });
}
