// Stand-in for seating, blinds, sit-out and waiting list (PlayerSeatingControl).
using PBCommon.TableEvents.Model;

public class PlayerSeatingControl : GenericMonoSingleton<PlayerSeatingControl>
{
    public void HandleSitOut(SitOutBean sitOutBean) => StandIn.Called(this, nameof(HandleSitOut), new object[] { sitOutBean });
    public void Straddle(StraddleBean straddleBean) => StandIn.Called(this, nameof(Straddle), new object[] { straddleBean });
    public void TogglePostBlindButton(AutoPostBbBean autoPostBbBean) => StandIn.Called(this, nameof(TogglePostBlindButton), new object[] { autoPostBbBean });
    public void UpdateWaitingList(JoinWaitListBean joinWaitListBean) => StandIn.Called(this, nameof(UpdateWaitingList), new object[] { joinWaitListBean });
}
