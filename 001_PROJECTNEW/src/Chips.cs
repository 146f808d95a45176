/*
 * Updates pot amounts, collects bets into the pot at the end of a round, shows RIT option icons
 * and returns leftover chips to one seat. The data arrives as table-event beans, and the visible
 * work is passed to BankChipsComponent, RITComponent and the players' chip components.
 */
using System.Linq;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Poker;
using PBCommon.TableEvents.Model;
using UnityEngine;
using GameState = _PROJECT_NEW.Prefabs.Components.TableEventHandler.GameState;

public class Chips : GenericMonoSingleton<Chips>
{
  [SerializeField] private BankChipsComponent bankChipsComponent;
  [SerializeField] private RITComponent ritComponent;
  [SerializeField] private PlayersComponent playersComponent;

  private void CollectUsersChips(bool isFromTableInit = false)
  {
    var users = GameState.GetPlayerList();
    // Turns one-based seats into zero-based indexes for players still in the hand. For example,
    // playing seats 1 and 4 give [0, 3].
    int[] collectedUsers = users
      .Where(user => user.isPlaying)
      .Select(user => user.seatId - 1)
      .ToArray();
    bankChipsComponent.CollectChips(collectedUsers, isFromTableInit);
  }

  public void UpdatePotInfo(PotInfoBean potInfoBean, bool isFromTableInit = false)
  {
    // A zero total or zero splash amount leaves the current display unchanged.
    if (potInfoBean.totalPotAmount > 0)
    {
      bankChipsComponent.UpdateTotalPotAmount((double)potInfoBean.totalPotAmount);
    }

    if (potInfoBean.splashPotDropAmount > 0)
    {
      bankChipsComponent.UpdateSplashPotAmount(potInfoBean.splashPotDropAmount);
    }

    if (potInfoBean.potAmountList != null)
    {
      // When a RIT or double-board list is present, each main pot entry is doubled in place, so 50
      // becomes 100. This changes the bean that BankChipsComponent then receives.
      if (potInfoBean.potAmountListRit != null || potInfoBean.potAmountListDoubleBoard != null)
      {
        for (int i = 0; i < potInfoBean.potAmountList.Count; i++)
        {
          potInfoBean.potAmountList[i] *= 2;
        }
      }

      bankChipsComponent.UpdatePotsAmounts(potInfoBean, isFromTableInit);
    }

    // The ante round returns before bets are collected, even when isRoundEnd is true.
    if (potInfoBean.roundName == "ANTE")
    {
      return;
    }

    if (potInfoBean.isRoundEnd)
    {
      CollectUsersChips(isFromTableInit);
    }
  }

  public void ShowRITIcon(RitInfoBean ritDetail)
  {
    // The two checks are independent, so each runId value triggers at most one of the icons.
    if (ritDetail.runId == PBCommon.TableEvents.Enums.InteractiveRITOption.SHOW_RITOPTION)
    {
      ritComponent.ShowRIT();
    }

    if (ritDetail.runId == PBCommon.TableEvents.Enums.InteractiveRITOption.PLUS_ONE_RITOPTION)
    {
      ritComponent.ShowRITPlusOne();
    }
  }

  public void ReturnRemainingChipsToPlayer(ReturnChipsBean returnChipsBean)
  {
    // Converts the one-based seatId to the component index. A missing players component or player
    // component ends the call with no effect.
    PlayerComponent playerComponent = playersComponent?.GetPlayerComponent(returnChipsBean.seatId.Value - 1);
    if (playerComponent == null)
    {
      return;
    }

    playerComponent.userChipsComponent?.ReturnChips();
  }
}
