// Stand-in for the leaderboard panel (a screen of its own): prints the leaderboards it was handed.
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using UnityEngine;

namespace _PROJECT_NEW.Components.Leaderboard
{
    public class LeaderboardPanelComponent : MonoBehaviour
    {
        public void SetLeaderboardInfo(LeaderboardApiResponse leaderboards) => StandIn.Called(this, nameof(SetLeaderboardInfo), leaderboards);
    }
}
