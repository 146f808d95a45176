// Stand-in for the table's LeaderboardPanelComponent (the leaderboard panel, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Components.Leaderboard
{
    public class LeaderboardPanelComponent : MonoBehaviour
    {
    }
}
