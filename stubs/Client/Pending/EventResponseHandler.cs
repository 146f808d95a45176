// Temporary stand-in for the first commit's src/EventResponseHandler.cs while that file is not in
// the build (the table issue brings it in): the updates the lobby event handlers hand it, each kept
// as the last value. Delete this file when src/EventResponseHandler.cs builds.
using System.Collections.Generic;
using _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard;
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;

public class EventResponseHandler : GenericMonoSingleton<EventResponseHandler>
{
    public object LastUpdate;

    public void UpdatePlayerNotes(UserNote data) => LastUpdate = data;
    public void UpdateGameStatsResponse(Dictionary<string, BadBeatCounterDataPojo.Type> usersData) => LastUpdate = usersData;
    public void UpdateBadBeatUI(Dictionary<string, BadBeatResponse> badBeatData) => LastUpdate = badBeatData;
    public void UpdateActionMultiplierUI(ActionMultiplierResponse actionMultiplierData) => LastUpdate = actionMultiplierData;
    public void UpdatePracticeChips(string practiceChips) => LastUpdate = practiceChips;
    public void UpdateSkillScoreStat(SkillScoreDataPojo.Root data) => LastUpdate = data;
    public void UpdateAICData(SkillScoreDataPojo.Root data) => LastUpdate = data;
    public void UpdateSkillScoreStatBulk(SkillScoreBulkDataPojo.Root data) => LastUpdate = data;
    public void UpdateTrophyCabinet(OpponentTrophiesResponse data) => LastUpdate = data;
    public void UpdatePOYLeaderboard(PoyLeaderboardUserInfo poyLeaderboardUserInfo) => LastUpdate = poyLeaderboardUserInfo;
    public void UpdateSkillScoreBoard(SkillScoreDataVO data) => LastUpdate = data;
    public void HandleAICDetails(CentrifugeAICDetails aicData) => LastUpdate = aicData;
}
