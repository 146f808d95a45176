/*
 * Shows the community cards on one, two or three boards and handles the rabbit-hunt reveal.
 * OpenTableCards flattens each DealerCards street set into formatted strings through
 * GetBoardCards, then picks the board layout and pot UI from which sets are non-empty.
 * HandleRabbitCards either reveals the rabbit cards or briefly shows the rabbit card and hides it
 * again through the WaitToDisableRabbitCard coroutine. All drawing goes through the board
 * components held by playersComponent.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using _PROJECT_NEW.Components.Player_Component;

using PBCommon.TableEvents.Constants;
using PBCommon.TableEvents.Model;
using PBCommon.TableEvents.Utils;
using PBLocalisationModule;
using UnityEngine;
using GameState = _PROJECT_NEW.Prefabs.Components.TableEventHandler.GameState;

public class BoardCards : GenericMonoSingleton<BoardCards>
{
  [SerializeField] private PlayersComponent playersComponent;
  [SerializeField] private PlayerButtonsController playerButtonsController;
  /// <summary>
  /// Created once and reused by every run of WaitToDisableRabbitCard, so the rabbit card stays
  /// visible for 3.4 seconds each time.
  /// </summary>
  private readonly WaitForSeconds durationToShowRabbitCard = new(3.4f);
  private SoundComponent _soundComponent;
  
  public List<Card> SuperHoldemHighlightCards { get; set; }

  private void Start()
  {
    _soundComponent = GenericMonoSingleton<SoundComponent>.Instance;
  }

  /// <summary>
  ///   This is main function that controls the dealer cards normally and the rit cards when rit is available.
  /// </summary>
  public void OpenTableCards(DealerCardsBean dealerCardsBean, bool isFromTableInit = false)
  {
    // Status badges are cleared even when dealerCardsBean is null, because the early return comes
    // only after this loop.
    playerButtonsController.ResetAdvanceActionCheckBtn();
    playersComponent.HideCardPeakComp();
    foreach (var user in GameState.GetPlayerList())
    {
      // seatId is one-based, so seat 1 maps to playerComponents[0]; a seat beyond the list's count
      // is skipped.
      var index = user.seatId - 1;
      if (index < playersComponent.playerComponents.Count)
      {
        var player = playersComponent.playerComponents[index];
        // Folded and all-in players keep their badge so that status stays visible on later
        // streets.
        if (player.infoStatusLabel == StatusLabel.Fold || player.infoStatusLabel == StatusLabel.AllIn)
        {
          continue;
        }
        player.HideStatusBadge();
      }
    }
    
    if (dealerCardsBean == null)
    {
      return;
    }

    // Set flag of flopState to 'PostFlop' after receiving flop cards
    GameState.FlopState = FlopState.PostFlop;
    var dealerCards = GetBoardCards(dealerCardsBean.dealerCards);
    var boardCardsDoubleBoard = GetBoardCards(dealerCardsBean.dealerCardsDoubleBoard);
    var boardCardsRit = GetBoardCards(dealerCardsBean.dealerCardsRit);
    var boardCardsRit2 = GetBoardCards(dealerCardsBean.dealerCardsRit2);

    int noOfCardsRemaining = 5;

    // The count stays 5 unless the RIT set lacks a FLOP or a TURN. In that case a TURN gives 2 and
    // otherwise a RIVER gives 1. For example, a RIT set with only TURN and RIVER gives 2, and a
    // set with only RIVER gives 1.
    if ((dealerCardsBean.dealerCardsRit?.FLOP is { Count: > 0 } && dealerCardsBean.dealerCardsRit?.TURN is { Count: > 0 }) == false)
    {
      if (dealerCardsBean.dealerCardsRit?.TURN is { Count: > 0 })
      {
        noOfCardsRemaining = 2;
      }
      else if (dealerCardsBean.dealerCardsRit?.RIVER is { Count: > 0 })
      {
        noOfCardsRemaining = 1;
      }
    }

    playersComponent.mainBoardOpenCards.ShowCards(dealerCards.ToArray(), isFromTableInit);

    // Either a double-board set or a RIT set means a second board is needed.
    bool isDealerCardsDoubleBoardAvailable = boardCardsDoubleBoard.Count > 0 || boardCardsRit.Count > 0;

    // The argument passed to UpdateBoardPotUI and as the second argument of
    // UpdatePositionOnTheBoard is the highest board index: 2 for three boards, 1 for two boards
    // and 0 for one board. The first argument of UpdatePositionOnTheBoard is each board's own
    // index.
    if (boardCardsRit2.Count > 0)
    {
      playersComponent.bankChipsComponent.UpdateBoardPotUI(2);
      
      playersComponent.mainBoardOpenCards.UpdatePositionOnTheBoard(0, 2);
      playersComponent.secondBoardOpenCards.UpdatePositionOnTheBoard(1, 2);
      playersComponent.thirdBoardOpenCards.UpdatePositionOnTheBoard(2, 2);
    }
    else if (isDealerCardsDoubleBoardAvailable)
    {
      playersComponent.bankChipsComponent.UpdateBoardPotUI(1);
      
      playersComponent.mainBoardOpenCards.UpdatePositionOnTheBoard(0, 1);
      playersComponent.secondBoardOpenCards.UpdatePositionOnTheBoard(1, 1);
    }
    else
    {
      playersComponent.bankChipsComponent.UpdateBoardPotUI(0);
    }

    // Set the dealer cards after this check as we need to know if the double board is working or not while setting dealer cards.
    if (boardCardsDoubleBoard.Count > 0)
    {
      // Double-board cards take priority over RIT cards on the second board. When both sets are
      // present, the RIT set is not shown.
      playersComponent.secondBoardOpenCards.ShowCards(boardCardsDoubleBoard.ToArray(), isFromTableInit, false);
    }
    else if (boardCardsRit.Count > 0)
    {
      playersComponent.secondBoardOpenCards.ShowRITCards(noOfCardsRemaining, boardCardsRit.ToArray(), isFromTableInit);
    }
    
    if (boardCardsRit2.Count > 0)
    {
      // Only the third board shows the second RIT set, and it uses the same remaining-card count
      // as the first RIT set.
      playersComponent.thirdBoardOpenCards.ShowRITCards(noOfCardsRemaining, boardCardsRit2.ToArray(), isFromTableInit);
    }
  }

  public void HandleRabbitCards(RabbitRunCardsBean rabbitRunCardsBean)
  {
    // A non-empty RIVER means the rabbit cards were revealed. Otherwise the rabbit card is shown
    // and then hidden after the delay.
    if (rabbitRunCardsBean.rabbitRunCards?.RIVER?.Count > 0)
    {
      playersComponent.mainBoardOpenCards.ToggleRabbitCard(false, Data.Instance.enableAnimations);
      playerButtonsController.ToggleRabbitPanel(false);

      var boardCards = GetBoardCards(rabbitRunCardsBean.rabbitRunCards);

      ToastRabitUsed(rabbitRunCardsBean.username);

      playersComponent.mainBoardOpenCards.ShowRabbitCards(boardCards.ToArray());
    }
    else
    {
      playersComponent.mainBoardOpenCards.ToggleRabbitCard(true);
      StartCoroutine(WaitToDisableRabbitCard());
    }

    if (rabbitRunCardsBean.rabbitRunCardsDoubleBoard?.RIVER?.Count > 0)
    {
      playersComponent.secondBoardOpenCards.ToggleRabbitCard(false, Data.Instance.enableAnimations);
      playerButtonsController.ToggleRabbitPanel(false);
      var boardCards = GetBoardCards(rabbitRunCardsBean.rabbitRunCardsDoubleBoard);

      playersComponent.secondBoardOpenCards.ShowRabbitCards(boardCards.ToArray());
    }
    else if(TableDataManager.IsDoubleBoardHand) 
    {
      playersComponent.secondBoardOpenCards.ToggleRabbitCard(true);
    }
  }

  // toast for rabbit used by someone
  private void ToastRabitUsed(string usedBy)
  {
    var toMessage = LanguageModule.GetTranslatedValue(AppStringKey.RabbitConfig_RabbitUsedMsgInfo, "{0} used Rabbit", usedBy);
    GenericMonoSingleton<InfoToastComponent>.Instance.SetToastInfoText(toMessage);
  }

  /// <summary>
  /// Returns the streets in FLOP, TURN, RIVER order. A null DealerCards or a null street adds
  /// nothing, so callers can test Count instead of checking for null.
  /// </summary>
  private List<string> GetBoardCards(DealerCards dealerCards)
  {
    var boardCards = new List<string>();
    if (dealerCards == null)
    {
      return boardCards;
    }

    if (dealerCards.FLOP != null)
    {
      foreach (Card card in dealerCards.FLOP)
      {
        boardCards.Add(Cards.GetFormattedCard(card));
      }
    }

    if (dealerCards.TURN != null)
    {
      foreach (Card card in dealerCards.TURN)
      {
        boardCards.Add(Cards.GetFormattedCard(card));
      }
    }

    if (dealerCards.RIVER != null)
    {
      foreach (Card card in dealerCards.RIVER)
      {
        boardCards.Add(Cards.GetFormattedCard(card));
      }
    }

    return boardCards;
  }

  private IEnumerator WaitToDisableRabbitCard()
  {
    yield return durationToShowRabbitCard;
    playersComponent.mainBoardOpenCards.ToggleRabbitCard(false);
    playersComponent.secondBoardOpenCards.ToggleRabbitCard(false);
    // Hides the rabbit card on both boards and closes the rabbit panel, so no separate cleanup is
    // needed.
    playerButtonsController.ToggleRabbitPanel(false);
  }
  
  // removes all card highlighting from the board
  public void RemoveCardsHighlighting()
  {
    // Clears highlighting on all three boards, whether or not the second and third boards are in
    // use.
    playersComponent.mainBoardOpenCards.DisableHighlighting();
    playersComponent.secondBoardOpenCards.DisableHighlighting();
    playersComponent.thirdBoardOpenCards.DisableHighlighting();
    
  }
  
}
