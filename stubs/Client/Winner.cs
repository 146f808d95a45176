// Stand-in for the winners view (Winner).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class Winner : GenericMonoSingleton<Winner>
{
    public void ResetWinners() => StandIn.Called(this, nameof(ResetWinners));
    public void ShowWinners(WinnerInfoBean winnerInfoBean) => StandIn.Called(this, nameof(ShowWinners), new object[] { winnerInfoBean });
    public void ShowWinPercentage(WinningPercentageBean winningPercentageBean, bool isDoubleBoard) => StandIn.Called(this, nameof(ShowWinPercentage), winningPercentageBean, isDoubleBoard);
    public void ShowUserBestHandCards(WinnerHandStrengthInfoBean winnerHandStrengthInfoBean) => StandIn.Called(this, nameof(ShowUserBestHandCards), new object[] { winnerHandStrengthInfoBean });
}
