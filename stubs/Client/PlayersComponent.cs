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
    public int playersCount;
    public PlayerComponent currentPlayerComponent;
    public CentrifugeLBBase LastChipLeaderRanks;
    public List<PlayerComponent> players = new List<PlayerComponent>();
    public int currentPlayerSeatNumber;
    public Action OnSpotLightShow;
    public BoardOpenCards mainBoardOpenCards = new BoardOpenCards();

    public PlayerComponent GetCurrentPlayerComponent() => currentPlayerComponent;

    public void SetChipLeaderRanks(CentrifugeLBBase ranks) => LastChipLeaderRanks = ranks;

    public PlayerComponent GetPlayerBySeatNo(int seatNo) => players.Find(p => p.SeatNumber == seatNo);

    public PlayerComponent GetPlayerByName(string userName)
    {
        foreach (var player in GetComponentsInChildren<PlayerComponent>(true))
            if (player.infoUsername == userName)
                return player;
        return players.Find(p => p.infoUsername == userName);
    }

    public class BoardOpenCards
    {
        public bool IsBoardOpen;
    }
}
