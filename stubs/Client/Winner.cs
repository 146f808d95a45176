// Stand-in for the winners view (Winner).
using PBCommon.TableEvents.Model;

public class Winner : GenericMonoSingleton<Winner>
{
    public void ResetWinners() => StandIn.Called(this, nameof(ResetWinners));
    public void ShowWinners(WinnerInfoBean winnerInfoBean) => StandIn.Called(this, nameof(ShowWinners), new object[] { winnerInfoBean });
    public void ShowWinPercentage(WinningPercentageBean winningPercentageBean, bool isDoubleBoard) => StandIn.Called(this, nameof(ShowWinPercentage), winningPercentageBean, isDoubleBoard);
    public void ShowUserBestHandCards(WinnerHandStrengthInfoBean winnerHandStrengthInfoBean) => StandIn.Called(this, nameof(ShowUserBestHandCards), new object[] { winnerHandStrengthInfoBean });
}
