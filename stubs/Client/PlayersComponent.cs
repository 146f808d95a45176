// Stand-in for the table's seats view (UI): finds a seat's player by name among its children and
// keeps the last chip leader ranks it was handed.
using _PROJECT_NEW.Components.Player_Component;
using Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using UnityEngine;

public class PlayersComponent : MonoBehaviour
{
    public CentrifugeLBBase LastChipLeaderRanks;

    public void SetChipLeaderRanks(CentrifugeLBBase ranks) => LastChipLeaderRanks = ranks;

    public PlayerComponent GetPlayerByName(string userName)
    {
        foreach (var player in GetComponentsInChildren<PlayerComponent>(true))
            if (player.infoUsername == userName)
                return player;
        return null;
    }
}
