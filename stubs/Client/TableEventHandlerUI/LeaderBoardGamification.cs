// Stand-in for the leaderboard icon and prize pool at the table (a feature of its own): keeps the
// last rank it was handed and prints the prize pool.
using Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class LeaderBoardGamification : MonoBehaviour
    {
        public CentrifugeLBRankData LastRank;

        public void UpdateRankOnLeaderboardIcon(CentrifugeLBRankData rank) => LastRank = rank;

        public void SetLeaderboardPrizePool(CentrifugeLBWinners winners) => StandIn.Called(this, nameof(SetLeaderboardPrizePool), winners);
        public PendingStackHandler PendingStackHandler = new PendingStackHandler();
        public void ShowLeaderBoardIcon() => StandIn.Called(this, nameof(ShowLeaderBoardIcon));
    }
}
