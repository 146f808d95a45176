// Stand-in for the tournament deal panel (TournamentDealComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class TournamentDealComponent : MonoBehaviour
{
    public int GetDealMakingTime(long dealStartTime, long dealAcceptanceTime)
    {
        StandIn.Called(this, nameof(GetDealMakingTime), dealStartTime, dealAcceptanceTime);
        return default;
    }
    public void ToggleDealButton(bool isActive) => StandIn.Called(this, nameof(ToggleDealButton), new object[] { isActive });
    public void TogglePopUp(bool isActive) => StandIn.Called(this, nameof(TogglePopUp), new object[] { isActive });
    public void UpdateDealPopUpData(DealDetailsBean dealDetailsBean) => StandIn.Called(this, nameof(UpdateDealPopUpData), new object[] { dealDetailsBean });
}
