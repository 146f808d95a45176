// Stand-in for the table's PlayersComponent (the seats and their player widgets, a whole feature):
// holds the seat components a scene gave it and the player count; no UI logic.
using _PROJECT_NEW.Components.Player_Component;
using Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using UnityEngine;

public class PlayersComponent : MonoBehaviour
{
    public int playersCount;
    public PlayerComponent currentPlayerComponent;
    public CentrifugeLBBase LastChipLeaderRanks;

    public PlayerComponent GetCurrentPlayerComponent() => currentPlayerComponent;
    public void SetChipLeaderRanks(CentrifugeLBBase ranks) => LastChipLeaderRanks = ranks;

    public PlayerComponent GetPlayerByName(string userName)
    {
        foreach (var player in GetComponentsInChildren<PlayerComponent>(true))
            if (player.infoUsername == userName)
                return player;
        return null;
    }
}
