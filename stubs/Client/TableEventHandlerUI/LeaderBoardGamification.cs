// Stand-in for the table's LeaderBoardGamification (the leaderboard gamification overlay, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class LeaderBoardGamification : MonoBehaviour
    {
    }
}
