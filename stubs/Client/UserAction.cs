// Stand-in for the user's actions and turn view (UserAction).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;

public class UserAction : GenericMonoSingleton<UserAction>
{
    public void HideEVChopDecisionOnPlayer() => StandIn.Called(this, nameof(HideEVChopDecisionOnPlayer));
    public void ShowEVChopDecisionOnPlayer(EvChopOptedActionBean evChopOptedActionBean) => StandIn.Called(this, nameof(ShowEVChopDecisionOnPlayer), evChopOptedActionBean);
    public void ShowEVChopDecisionOnPlayer(List<EvChopOptedActionBean> processedEvChopPlayersList) => StandIn.Called(this, nameof(ShowEVChopDecisionOnPlayer), processedEvChopPlayersList);
    public void ShowHandStrength(HandStrengthBean handStrengthBean) => StandIn.Called(this, nameof(ShowHandStrength), handStrengthBean);
    public void ShowInteractiveRITMessageOnInit(MessageBean messageBean) => StandIn.Called(this, nameof(ShowInteractiveRITMessageOnInit), messageBean);
    public void ShowInteractiveRITOption(InteractiveRITOptionsBean interactiveRITOptionsBean) => StandIn.Called(this, nameof(ShowInteractiveRITOption), interactiveRITOptionsBean);
    public void ShowRITInfo(RitInfoBean ritInfoBean) => StandIn.Called(this, nameof(ShowRITInfo), ritInfoBean);
    public void ShowUserTurn(UserTurnBean userTurnBean) => StandIn.Called(this, nameof(ShowUserTurn), userTurnBean);
    public void ToggleExtraTimer(PlayerInfoBean playerInfoBean) => StandIn.Called(this, nameof(ToggleExtraTimer), playerInfoBean);
    public void UpdateAdvanceAction(AdvanceActionBean advanceActionBean) => StandIn.Called(this, nameof(UpdateAdvanceAction), advanceActionBean);
    public void UpdateAdvanceActionSelection(int advanceActionId) => StandIn.Called(this, nameof(UpdateAdvanceActionSelection), advanceActionId);
    public void UpdateEvCashOut(EvChopBean evChopBean) => StandIn.Called(this, nameof(UpdateEvCashOut), evChopBean);
    public void UpdateUserAction(SeatActionBean seatActionBean) => StandIn.Called(this, nameof(UpdateUserAction), seatActionBean);
}
