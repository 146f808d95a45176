// Stand-in for the user's actions and turn view (UserAction); hands the run-it-multiple-times options
// to the scene's InteractiveRITUI and the user's best hands to the players' hand strength chart.
using System.Collections.Generic;
using PBCommon.TableEvents.Model;

public class UserAction : GenericMonoSingleton<UserAction>
{
    public void HideEVChopDecisionOnPlayer() => StandIn.Called(this, nameof(HideEVChopDecisionOnPlayer));
    public void ShowEVChopDecisionOnPlayer(EvChopOptedActionBean evChopOptedActionBean) => StandIn.Called(this, nameof(ShowEVChopDecisionOnPlayer), new object[] { evChopOptedActionBean });
    public void ShowEVChopDecisionOnPlayer(List<EvChopOptedActionBean> processedEvChopPlayersList) => StandIn.Called(this, nameof(ShowEVChopDecisionOnPlayer), new object[] { processedEvChopPlayersList });
    public void ShowHandStrength(HandStrengthBean handStrengthBean) => ScriptReferenceManager.Instance.playersComponent.handStrengthMeterPrompt.HighlightRow(handStrengthBean.userBestHand, handStrengthBean.userBestHandDoubleBoard);
    public void ShowInteractiveRITMessageOnInit(MessageBean messageBean) => StandIn.Called(this, nameof(ShowInteractiveRITMessageOnInit), new object[] { messageBean });
    public void ShowInteractiveRITOption(InteractiveRITOptionsBean interactiveRITOptionsBean) => ScriptReferenceManager.Instance.InteractiveRITUI.ShowUI(interactiveRITOptionsBean);
    public void ShowRITInfo(RitInfoBean ritInfoBean) => StandIn.Called(this, nameof(ShowRITInfo), new object[] { ritInfoBean });
    public void ShowUserTurn(UserTurnBean userTurnBean) => StandIn.Called(this, nameof(ShowUserTurn), new object[] { userTurnBean });
    public void ToggleExtraTimer(PlayerInfoBean playerInfoBean) => StandIn.Called(this, nameof(ToggleExtraTimer), new object[] { playerInfoBean });
    public void UpdateAdvanceAction(AdvanceActionBean advanceActionBean) => StandIn.Called(this, nameof(UpdateAdvanceAction), new object[] { advanceActionBean });
    public void UpdateAdvanceActionSelection(int advanceActionId) => StandIn.Called(this, nameof(UpdateAdvanceActionSelection), new object[] { advanceActionId });
    public void UpdateEvCashOut(EvChopBean evChopBean) => StandIn.Called(this, nameof(UpdateEvCashOut), new object[] { evChopBean });
    public void UpdateUserAction(SeatActionBean seatActionBean) => StandIn.Called(this, nameof(UpdateUserAction), new object[] { seatActionBean });
}
