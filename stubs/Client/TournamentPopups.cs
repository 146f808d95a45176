// Stand-in for the tournament popups (TournamentPopups).
public class TournamentPopups : GenericMonoSingleton<TournamentPopups>
{
    public bool finishedActive;
    public bool isFinishedActive() => finishedActive;
    public void HideBreakPopup() => StandIn.Called(this, nameof(HideBreakPopup));
    public void HideFTLottieAnimation() => StandIn.Called(this, nameof(HideFTLottieAnimation));
    public void ShowBubbleIcon(bool isActive) => StandIn.Called(this, nameof(ShowBubbleIcon), new object[] { isActive });
    public void ShowDealInProgressPopup(int time) => StandIn.Called(this, nameof(ShowDealInProgressPopup), new object[] { time });
    public void ShowFTBreakPopup(int remainingSeconds) => StandIn.Called(this, nameof(ShowFTBreakPopup), new object[] { remainingSeconds });
    public void ShowTournamentBreakPopup(int remainingSeconds) => StandIn.Called(this, nameof(ShowTournamentBreakPopup), new object[] { remainingSeconds });
    public void ShowTournamentBreakSummaryPopup() => StandIn.Called(this, nameof(ShowTournamentBreakSummaryPopup));
    public void ToggleFinishedPopup(bool isActive) => StandIn.Called(this, nameof(ToggleFinishedPopup), new object[] { isActive });
}
