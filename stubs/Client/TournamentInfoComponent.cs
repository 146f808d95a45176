// Stand-in for the tournament info panel (TournamentInfoComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;

public class TournamentInfoComponent : GenericMonoSingleton<TournamentInfoComponent>
{
    public void UpdatePaidPlaces(TourneyPrizeListBean prizeData) => StandIn.Called(this, nameof(UpdatePaidPlaces), prizeData);
    public void UpdateRankPlaces(TourneyRankListBean rankData) => StandIn.Called(this, nameof(UpdateRankPlaces), rankData);
    public void ShowPopup() => StandIn.Called(this, nameof(ShowPopup));
    public void UpdateTournamentDetails(DynamicLobbyDataBean dynamicLobbyDataBean) => StandIn.Called(this, nameof(UpdateTournamentDetails), dynamicLobbyDataBean);
    public void UpdateUserRank(UserDynamicLobbyDataBean userDynamicLobbyDataBean) => StandIn.Called(this, nameof(UpdateUserRank), userDynamicLobbyDataBean);
}
