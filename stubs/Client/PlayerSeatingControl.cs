// Stand-in for seating, blinds, sit-out and waiting list (PlayerSeatingControl).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;

public class PlayerSeatingControl : GenericMonoSingleton<PlayerSeatingControl>
{
    public void HandleSitOut(SitOutBean sitOutBean) => StandIn.Called(this, nameof(HandleSitOut), sitOutBean);
    public void Straddle(StraddleBean straddleBean) => StandIn.Called(this, nameof(Straddle), straddleBean);
    public void TogglePostBlindButton(AutoPostBbBean autoPostBbBean) => StandIn.Called(this, nameof(TogglePostBlindButton), autoPostBbBean);
    public void UpdateWaitingList(JoinWaitListBean joinWaitListBean) => StandIn.Called(this, nameof(UpdateWaitingList), joinWaitListBean);
}
