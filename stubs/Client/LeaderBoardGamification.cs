// Stand-in for the leaderboard gamification (LeaderBoardGamification).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class LeaderBoardGamification : MonoBehaviour
    {
        public PendingStackHandler PendingStackHandler = new PendingStackHandler();
        public void ShowLeaderBoardIcon() => StandIn.Called(this, nameof(ShowLeaderBoardIcon));
    }
}
