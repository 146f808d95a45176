// Stand-in for the tournament ranks panel (TournamentRankManager).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class TournamentRankManager : MonoBehaviour
{
    public void SetBubbleProtection(TournamentMessageBean tournamentMessageBean, bool isActive) => StandIn.Called(this, nameof(SetBubbleProtection), tournamentMessageBean, isActive);
    public void SetBurstOutRank(TournamentMessageBean tournamentMessageBean) => StandIn.Called(this, nameof(SetBurstOutRank), new object[] { tournamentMessageBean });
    public void SetInTheMoneyRank(TournamentMessageBean tournamentMessageBean, bool isActive, bool animate = false) => StandIn.Called(this, nameof(SetInTheMoneyRank), tournamentMessageBean, isActive, animate);
    public void SetMultiDay(TournamentMessageBean tournamentMessageBean, bool isActive) => StandIn.Called(this, nameof(SetMultiDay), tournamentMessageBean, isActive);
    public void SetWinnerRank(TournamentMessageBean tournamentMessageBean, bool animate) => StandIn.Called(this, nameof(SetWinnerRank), tournamentMessageBean, animate);
}
