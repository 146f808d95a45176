// Stand-in for the table's PlayersComponent (the seats and their player widgets, a whole feature):
// holds the seat components a scene gave it and the player count; no UI logic.
using _PROJECT_NEW.Components.Player_Component;
using UnityEngine;

public class PlayersComponent : MonoBehaviour
{
    public int playersCount;
    public PlayerComponent currentPlayerComponent;

    public PlayerComponent GetCurrentPlayerComponent() => currentPlayerComponent;
}
