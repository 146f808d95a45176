// Stand-in for the table's PlayersComponent (the seats and their player widgets, a whole feature):
// holds the seat components a scene gave it and the player count, finds a seated player by seat or
// name, and keeps the user's seat, the spotlight hook, whether the main board is open and the last
// chip leader ranks; no UI logic.
using System;
using System.Collections.Generic;
using _PROJECT_NEW.Components.Player_Component;
using Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using UnityEngine;

public class PlayersComponent : MonoBehaviour
{
    public List<PlayerComponent> playerComponents = new List<PlayerComponent>();
    public int playersCount;
    public PlayerComponent currentPlayerComponent;
    public CentrifugeLBBase LastChipLeaderRanks;
    public Action OnSpotLightShow;

    public void SetChipLeaderRanks(CentrifugeLBBase ranks) => LastChipLeaderRanks = ranks;
    public int currentPlayerSeatNumber = -1;
    public PlayerComponent CurrentDealer;
    public OpenCardsComponent mainBoardOpenCards;
    public OpenCardsComponent secondBoardOpenCards;
    public OpenCardsComponent thirdBoardOpenCards;
    public BankChipsComponent bankChipsComponent;
    public ExtraTimerComponent extraTimerComponent;
    public ExtraTimerComponent preflopExtraTimerComponent;
    public HandStrengthMeterPrompt handStrengthMeterPrompt;
    public Transform SpotLightLayerTransform;
    public bool IsSpotlightActive;
    public PlayerComponent GetPlayerComponent(int seatIndex) => playerComponents.Find(p => p != null && p.SeatNumber == seatIndex);
    public PlayerComponent GetPlayerComponent(string userName) => playerComponents.Find(p => p != null && p.infoUsername == userName);
    public PlayerComponent GetPlayerBySeatNo(int seatIndex) => GetPlayerComponent(seatIndex);
    public PlayerComponent GetPlayerByName(string userName) => GetPlayerComponent(userName);
    public PlayerComponent GetPlayerByUserId(int userId) => playerComponents.Find(p => p != null && p.infoUserId == userId);
    public PlayerComponent GetCurrentPlayerComponent() => currentPlayerComponent ?? GetPlayerComponent(currentPlayerSeatNumber);
    public void InitializePlayers() => StandIn.Called(this, nameof(InitializePlayers));
    public void HideCardPeakComp() => StandIn.Called(this, nameof(HideCardPeakComp));
    public void ResetBoardCards() => StandIn.Called(this, nameof(ResetBoardCards));
    public void RefreshNotes() => StandIn.Called(this, nameof(RefreshNotes));
    public void RefreshStatsData() => StandIn.Called(this, nameof(RefreshStatsData));
    public void ShowCardSqueezeComp(string[] cards, _PROJECT_NEW.Components.Player_Component.DealCards.DealCardsComponent dealCardsComponent) => StandIn.Called(this, nameof(ShowCardSqueezeComp), cards, dealCardsComponent);
    public void ToggleSpotLightLayer(bool isActive) => StandIn.Called(this, nameof(ToggleSpotLightLayer), new object[] { isActive });
    public void UpdateBoardPositions() => StandIn.Called(this, nameof(UpdateBoardPositions));
    public void UpdateDealerIconBlock(int seatIndex) => StandIn.Called(this, nameof(UpdateDealerIconBlock), new object[] { seatIndex });
    public void UpdateStackFromSettings() => StandIn.Called(this, nameof(UpdateStackFromSettings));
}
