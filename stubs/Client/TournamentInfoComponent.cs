// Stand-in for the tournament info panel (TournamentInfoComponent).
using PBCommon.TableEvents.Model;

public class TournamentInfoComponent : GenericMonoSingleton<TournamentInfoComponent>
{
    public void UpdatePaidPlaces(TourneyPrizeListBean prizeData) => StandIn.Called(this, nameof(UpdatePaidPlaces), new object[] { prizeData });
    public void UpdateRankPlaces(TourneyRankListBean rankData) => StandIn.Called(this, nameof(UpdateRankPlaces), new object[] { rankData });
    public void ShowPopup() => StandIn.Called(this, nameof(ShowPopup));
    public void UpdateTournamentDetails(DynamicLobbyDataBean dynamicLobbyDataBean) => StandIn.Called(this, nameof(UpdateTournamentDetails), new object[] { dynamicLobbyDataBean });
    public void UpdateUserRank(UserDynamicLobbyDataBean userDynamicLobbyDataBean) => StandIn.Called(this, nameof(UpdateUserRank), new object[] { userDynamicLobbyDataBean });
}
