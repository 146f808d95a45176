// Stand-in for a seat's player view (UI): only the parts the client reaches into.
using _PROJECT_NEW.AllInClub;
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class PlayerComponent : MonoBehaviour
    {
        public string infoUsername;
        public PlayerAICComponent aicPlayerComponent;
    }
}
