/*
 * Routes lobby API responses by their api name to deserialization and then into UI components,
 * singleton handlers and shared static state on TableDataManager. Most cases read the "msg" entry,
 * turn it into text with string interpolation and deserialize that text into a response model.
 * Some cases write TableDataManager state first and only then raise an event or refresh the HUD,
 * so anything reacting to them reads the new values. Cases that end in return or break have the
 * same effect, because nothing follows the switch; unknown api names are only logged.
 */
using System;
using System.Collections.Generic;
using _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard;
using _PROJECT_NEW.Prefabs.Components;
using _PROJECT_NEW.Scripts.SpecialPlayerTag;
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using DG.Tweening;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PBCommon.TourneyLobbyEvents.Model;
using PBCommon.Utils;
using UnityEngine;
using _PROJECT_NEW.AllInClub;
using AppStaticConfig = _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Components.CgwcStandings;
using _PROJECT_NEW.Scripts.Components.MiniLobbyTheme;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    /// <summary>
    /// Stateless dispatcher: every case reads its inputs from the given dictionary and pushes the
    /// results elsewhere, keeping nothing between calls.
    /// </summary>
    public static class LobbyApiResponseHandler
    {
        /// <summary>
        /// Takes the api name and the unwrapped event payload; which keys are read depends on the
        /// case, with most reading "msg".
        /// </summary>
        public static void Handle(string api, Dictionary<string, object> data)
        {
            switch (api)
            {
                case LobbyEvents.ApiEvent.SPLASH_TABLE_STATS:
                    // Unlike the other cases, this one re-serializes the whole payload dictionary
                    // rather than a single entry and hands the JSON text to subscribers of the
                    // action; with no subscriber nothing happens.
                    AppLevelEvents.OnSplashHistoryDataResponseRecvAction?.Invoke(JsonConvert.SerializeObject(data));
                    break;
                case LobbyEvents.ApiEvent.LEADERBOARDS:
                    // A missing "msg" key skips the case silently. String interpolation calls
                    // ToString on the value, which for a Json.NET token yields its JSON text for
                    // deserialization.
                    if (data.TryGetValue("msg", out var leaderboards))
                    {
                        // The try covers both deserialization and the panel update, so bad JSON
                        // and a missing leaderboard panel are both caught and logged, not thrown.
                        try
                        {
                            LeaderboardApiResponse lbApiResponse = JsonConvert.DeserializeObject<LeaderboardApiResponse>($"{leaderboards}");
                            ScriptReferenceManager.Instance.leaderboardPanelComponent
                                .SetLeaderboardInfo(lbApiResponse);
                        }
                        catch (Exception e)
                        {
                            UnityLogger.Instance.Error(e);
                        }
                    }
                    break;
                case LobbyEvents.ApiEvent.POY_LEADERBOARDS:
                    if (data.TryGetValue("msg", out var leaderboardPoy))
                    {
                        // No try here, so any exception from the conversion or the update call
                        // propagates out of Handle.
                        var res = $"{leaderboardPoy}".SafeConvertToClassType<PoyLeaderboardUserInfo>();
                        EventResponseHandler.Instance.UpdatePOYLeaderboard(res);
                    }
                    break;
                case LobbyEvents.ApiEvent.SKILL_SCORE_BOARD:
                    if (data.TryGetValue("msg", out var skillScoreBoard))
                    {
                        // Logs the raw payload as indented JSON before conversion, so the incoming
                        // data can be seen even if conversion fails.
                        UnityLogger.Instance.LogWithFunctionName("Skillscore Data skillScoreBoard : " +
                                                                 JsonConvert.SerializeObject(skillScoreBoard,
                                                                     Formatting.Indented), "Handle");
                        var skillScoreData = $"{skillScoreBoard}".SafeConvertToClassType<SkillScoreDataVO>();
                        EventResponseHandler.Instance.UpdateSkillScoreBoard(skillScoreData);
                    }
                    break;
                case LobbyEvents.ApiEvent.HUD_STATS:
                    // A truthy "refresh" flag turns this response into a re-fetch and its "msg" is
                    // not read. Convert.ToBoolean accepts a bool or the strings "true"/"false";
                    // other text throws.
                    if (data.TryGetValue("refresh", out var isRefresh) && Convert.ToBoolean(isRefresh))
                    {
                        // Collects the ids of every player currently held in UsersData.msg.
                        // Example: keys "101" and "202" lead to GetUserDataFromApi(["101","202"]);
                        // with no data or an empty map no request is sent.
                        var playerIds = TableDataManager.UsersData?.msg != null ? new List<string>(TableDataManager.UsersData.msg.Keys).ToArray() : Array.Empty<string>();
                        if (playerIds.Length > 0)
                        {
                            TableDataManager.GetUserDataFromApi(playerIds);
                        }
                    }
                    else
                    {
                        // The period is optional and stored independently of the stats.
                        // Convert.ToInt32 also accepts the long values Json.NET produces for
                        // integers, but throws when the number is outside the int range.
                        if (data.TryGetValue("period", out var period) && period != null)
                            TableDataManager.SaveHudStatsTimePeriod(Convert.ToInt32(period));
                        if (data.TryGetValue("msg", out var hudStats))
                        {
                            PBLogger.Instance.Log($"HUD STATS {hudStats.ConvertToString()}");
                            // Stats arrive as a map keyed by string and are passed whole to the
                            // handler; there is no try, so malformed JSON throws out of Handle.
                            var res = JsonConvert
                                .DeserializeObject<Dictionary<string, BadBeatCounterDataPojo.Type>>($"{hudStats}");
                            EventResponseHandler.Instance.UpdateGameStatsResponse(res);
                        }
                    }
                    break;
                case LobbyEvents.ApiEvent.BAD_BEAT_COUNTER:
                    if (data.TryGetValue("msg", out var badBeatData))
                    {
                        var badBeatCounters =
                            JsonConvert.DeserializeObject<Dictionary<string, BadBeatResponse>>($"{badBeatData}");
                        EventResponseHandler.Instance.UpdateBadBeatUI(badBeatCounters);
                    }
                    break;
                case LobbyEvents.ApiEvent.TABLE_SETTINGS:
                    // Table settings are forwarded as the raw dictionary, leaving all key lookups
                    // to the settings component.
                    TableSettingsComponent.OnTableSettingsRecv(data);
                    break;
                case LobbyEvents.ApiEvent.CLAIM_PRACTICE_CHIPS:
                    if (data.TryGetValue("msg", out var practiceChipsMessage))
                    {
                        var chipsClaimedMessage =
                            JsonConvert.DeserializeObject<Msg>($"{practiceChipsMessage}");
                        // Practice chips are forwarded as a string, and only when present; a null
                        // chip value leaves the current display untouched.
                        if (chipsClaimedMessage.ClaimChipsResponse.PracticeChips != null) 
                            EventResponseHandler.Instance.UpdatePracticeChips(chipsClaimedMessage.ClaimChipsResponse.PracticeChips.ToString());
                    }
                    break;
                case LobbyEvents.ApiEvent.ACTIVATE_AIC_POWER_UP:
                     // With AIC disabled the power-up response is dropped entirely, before its
                     // payload is even read.
                     if(!TableDataManager.IsAICEnabled()) { return; }
                    if (data.TryGetValue("activatePowerUpResponse", out var objectAicPowerUp))
                    {
                        var aicPowerUp =
                            JsonConvert.DeserializeObject<ActivatePowerUpResponse>($"{objectAicPowerUp}");
                        // The controller is activated first, then the shared member data is
                        // brought in line with the response. Missing nullable fields fall back to
                        // false or 0, while the end time is copied as given, null included.
                        GenericMonoSingleton<AICController>.Instance.ActivateAicPowerUp(aicPowerUp);
                        TableDataManager.AicMemberData.isPowerActive = aicPowerUp.isPowerActive ?? false;
                        TableDataManager.AicMemberData.totalPowerupCount = aicPowerUp.totalPowerupCount ?? 0;
                        TableDataManager.AicMemberData.powerUpUsedCount = aicPowerUp.powerUpUsedCount ?? 0;
                        TableDataManager.AicMemberData.powerUpEndTime = aicPowerUp.powerUpEndTime;
                        // The HUD refresh comes after the member data is updated, so it reads the
                        // new values; it is skipped when the reference manager or the HUD
                        // component is absent.
                        if(GenericMonoSingleton<ScriptReferenceManager>.Instance != null && GenericMonoSingleton<ScriptReferenceManager>.Instance.hudStatsComponent != null)
                            GenericMonoSingleton<ScriptReferenceManager>.Instance.hudStatsComponent.SetHudStatsAICData();
                    }                
                    break;
                 case LobbyEvents.ApiEvent.GET_PLAYER_NOTES:
                    if (data.TryGetValue("usersNoteByUserId", out var usersNoteData))
                    {
                        // Notes are keyed by user id as a string; a null result ends processing
                        // with no updates.
                        var userNoteResponse = JsonConvert.DeserializeObject<Dictionary<string, UserNote>>($"{usersNoteData}");
                        if (userNoteResponse == null)
                            return;
                        foreach (var note in userNoteResponse)
                        {
                            // A note without a usable UserId (null or 0) is swapped for an empty
                            // placeholder built from the dictionary key, so the UI clears that
                            // player's note. Example: key "42" with UserId 0 gives UserId 42,
                            // empty message and NoPlayerNoteColor; a non-numeric key is skipped.
                            if (!note.Value.UserId.HasValue || note.Value.UserId == 0)
                            {
                                if (int.TryParse(note.Key, out int userIdInt))
                                {
                                    var userNote = new UserNote()
                                    {
                                        UserId = userIdInt,
                                        Message = string.Empty,
                                        Color = ColorConstants.NoPlayerNoteColor
                                    };
                                    EventResponseHandler.Instance.UpdatePlayerNotes(userNote);
                                }
                                continue;
                            }
                            EventResponseHandler.Instance.UpdatePlayerNotes(note.Value);
                        }
                    }
                    break;
                case LobbyEvents.ApiEvent.UPDATE_PLAYER_NOTES:
                    // The lookup results are ignored, so missing keys leave the variables null and
                    // deserialization still runs on whatever text the note value produces.
                    data.TryGetValue("userNote", out var userNoteData);
                    data.TryGetValue("userId", out var userIdData);
                    data.TryGetValue("userName", out var userNameData);
                    var updatedUserNote = JsonConvert.DeserializeObject<UserNote>($"{userNoteData}");
                    // The updated note is forwarded only when both userId and userName are present
                    // in the payload; their values themselves are not used.
                    if (userIdData != null && userNameData != null)
                        EventResponseHandler.Instance.UpdatePlayerNotes(updatedUserNote);
                    break;
                case LobbyEvents.ApiEvent.APP_STATIC_CONFIG:
                    try
                    {
                        data.TryGetValue("msg", out var staticConfig);
                        // Uses the non-safe conversion inside a try that catches only
                        // JsonException, so other exception types still propagate. The loaded
                        // event fires only after the config has been assigned.
                        TableDataManager.AppStaticConfig = $"{staticConfig}".ConvertToClassType<AppStaticConfig.AppStaticConfig>();
                        TableDataManager.OnAppStaticConfigLoaded?.Invoke();
                    } 
                    catch (JsonException ex) {
                        UnityLogger.Instance.Log("Error deserializing AppStaticConfig: " + ex.Message);
                    }
                    break;
                case LobbyEvents.ApiEvent.LANGUAGE_CONFIG:
                    try
                    {
                        data.TryGetValue("msg", out var languageConfig);
                        UnityLogger.Instance.Log("Language Config: " + JsonConvert.SerializeObject(languageConfig));
                        AppStaticConfig.LanguageLocalizationConfig langNameInfo = JsonConvert.DeserializeObject<AppStaticConfig.LanguageLocalizationConfig>(
                                $"{languageConfig}");

                        // The language is switched only when the feature is enabled and the
                        // lowercased languageId maps to a known language. The remote table is
                        // loaded before SetLanguage is called; a null languageId throws and is
                        // caught, as are any other errors.
                        if (langNameInfo.featureEnabled && LocalisationLanguageMap.ServerToLanguage.TryGetValue(langNameInfo.languageId.ToLower(), out var language))
                        {
                            PBLocalisationModule.LanguageModule.InitRemoteDict(
                                JsonConvert.SerializeObject(langNameInfo.Table));
                            PBLocalisationModule.LanguageModule.SetLanguage(language);

                        }
                    }
                    catch (Exception e)
                    {
                        UnityLogger.Instance.Log("Language Config: " + e.Message);
                    }
                    break;
                case LobbyEvents.ApiEvent.USER_SPECIFIC_TABLE_DATA:
                    data.TryGetValue("msg", out var userSpecificTableData);
                    // A missing or null "msg" ends the case with no state changed.
                    if (userSpecificTableData == null) break;
                    var userTableData =
                        JsonConvert.DeserializeObject<UserSpecificTableData>($"{userSpecificTableData}");
                    if (userTableData == null)
                        return;

                    // Nullable and object fields overwrite shared state only when present, so an
                    // absent field keeps its previous value. The two flags below are always
                    // overwritten, even when the response leaves them at their defaults.
                    if (userTableData.isPracticeChipsClaimed != null)
                    {
                        TableDataManager.isPracticeChipsClaimed = userTableData.isPracticeChipsClaimed.Value;
                    }

                    if(userTableData.responsibleGamingData != null)
                    {
                        TableDataManager.ResponsibleGamingData = userTableData.responsibleGamingData;
                    }

                    if (userTableData.userFireStoreSetting != null)
                    {
                        TableDataManager.UserFireStoreSetting = userTableData.userFireStoreSetting;
                    }
                    TableDataManager.ShowStackInBB = userTableData.showStackInBB;
                    TableDataManager.IsStateBannedUser = userTableData.isStateBannedUser;

                    // Data not related to AIC has been stored by this point; the AIC fields are
                    // applied only when the feature is enabled.
                    if(TableDataManager.IsAICEnabled() == false)
                    {
                        UnityLogger.Instance.Log($"AIC is disabled from config returning - {userSpecificTableData}");
                        return;
                    }
                    TableDataManager.ShowJoinNowAIC = userTableData.showJoinNowAIC;
                    // Benefits data is stored only together with member data. The loaded event and
                    // the HUD refresh run after both assignments, so they see a consistent pair.
                    if (userTableData.aicMemberData != null)
                    {
                        TableDataManager.AicMemberData =
                            userTableData.aicMemberData;
                        if (userTableData.aicBenefitsData != null)
                        {
                            TableDataManager.AicBenefitsData = userTableData.aicBenefitsData;
                        }
                        TableDataManager.OnAicMemberDataLoaded?.Invoke();
                        if (ScriptReferenceManager.Instance != null && ScriptReferenceManager.Instance.hudStatsComponent != null)
                        {
                            ScriptReferenceManager.Instance.hudStatsComponent.SetHudStatsAICData();
                        }
                    }
                    break;
                case LobbyEvents.ApiEvent.TABLE_THEME_DATA:
                    data.TryGetValue("msg", out var tableThemeData);
                    if (tableThemeData == null) break;
                    // The theme is stored before the update check and the mini-lobby preload run,
                    // since both come after the assignment.
                    TableDataManager.ThemeData = JsonConvert.DeserializeObject<ThemeData>($"{tableThemeData}");
                    LocalAssetDataHandler.CheckUpdatedTheme();
                    MiniLobbyThemeChanger.Preload();
                    break;
                case LobbyEvents.ApiEvent.PERSONALIZED_TARGET_DETAILS:
                    data.TryGetValue("msg", out var personalizedTargetData);
                    if (personalizedTargetData == null) break;
                    // The details are stored before the icon toggle, so the toggle can read them;
                    // the reference manager is not null-checked here.
                    TableDataManager.PersonalizedTargetDetails =
                        $"{personalizedTargetData}".SafeConvertToClassType<PersonalizedTargetDetailsResponse>();
                    ScriptReferenceManager.Instance.tableComponentAnim.TogglePTIcon();
                    break;
                // Braces give each of these cases its own scope, so local names such as
                // skillScoreDataPojo can be declared in more than one case.
                case LobbyEvents.ApiEvent.GET_OPPONENTS_TROPHIES:
                    {
                        data.TryGetValue("msg", out var opponentTrophyData);
                        if (opponentTrophyData == null) break;
                        OpponentTrophiesResponse opponentTrophiesResponse = $"{opponentTrophyData}".SafeConvertToClassType<OpponentTrophiesResponse>();
                        // A failed or empty conversion ends the case without updating the trophy
                        // cabinet.
                        if (opponentTrophiesResponse == null) break;
                        EventResponseHandler.Instance.UpdateTrophyCabinet(opponentTrophiesResponse);
                        break;
                    }
                case LobbyEvents.ApiEvent.WINNER_DETAILS:
                    {
                        data.TryGetValue("msg", out var winnerDetails);
                        if (winnerDetails == null) break;
                        UnityLogger.Instance.LogWithFunctionName("Skillscore Data WinnerDetails : " +
                                                                 JsonConvert.SerializeObject(winnerDetails,
                                                                     Formatting.Indented), "Handle");
                        // This case and THREE_BET_USER_STATS deserialize the same model but route
                        // it to different handlers: skill score stats here, AIC data there.
                        var skillScoreDataPojo = JsonConvert.DeserializeObject<SkillScoreDataPojo.Root>($"{winnerDetails}");
                        EventResponseHandler.Instance.UpdateSkillScoreStat(skillScoreDataPojo);
                        break;
                    }
                case LobbyEvents.ApiEvent.THREE_BET_USER_STATS:
                    {
                        data.TryGetValue("msg", out var threeBetUserStats);
                        if (threeBetUserStats == null) break;
                        var skillScoreDataPojo = JsonConvert.DeserializeObject<SkillScoreDataPojo.Root>($"{threeBetUserStats}");
                        EventResponseHandler.Instance.UpdateAICData(skillScoreDataPojo);
                        break;
                    }
                case LobbyEvents.ApiEvent.WINNER_DETAILS_BULK:
                    {
                        data.TryGetValue("msg", out var winnerDetailsBulk);
                        if (winnerDetailsBulk == null) break;
                        UnityLogger.Instance.LogWithFunctionName("Skillscore Data WinnerDetails WinnerDetailsBulk : " +
                                                                 JsonConvert.SerializeObject(winnerDetailsBulk,
                                                                     Formatting.Indented), "Handle");
                        // The bulk variant uses its own model type and handler; as in the single
                        // case, the payload is logged before deserialization.
                        var skillScoreDataBulkPojo = JsonConvert.DeserializeObject<SkillScoreBulkDataPojo.Root>($"{winnerDetailsBulk}");
                        EventResponseHandler.Instance.UpdateSkillScoreStatBulk(skillScoreDataBulkPojo);
                        break;
                    }
                case LobbyEvents.ApiEvent.PARENT_SATTY_DATA:
                    data.TryGetValue("msg", out var parentSattyData);
                    if (parentSattyData == null) break;
                    var parentSatty = $"{parentSattyData}".SafeConvertToClassType<ParentSattyResponse>();
                    // Parent tourney details are set only once; once filled, later responses are
                    // converted but ignored.
                    if (TableDataManager.ParentTourneyDetails != null) break;
                    TableDataManager.ParentTourneyDetails = new TourneyDetailsBean.ParentTournamentData()
                    {
                        tournamentName = parentSatty.tourneyName ?? parentSatty.tourneyShortName,
                        startTime = parentSatty.startTime
                    };
                    break;
                case LobbyEvents.ApiEvent.DOWNLOAD_THEME_CACHE:
                    // Acts only when cacheUrl is a string. The returned task is discarded, so the
                    // reload runs on its own and its result is not observed here.
                    if (data.TryGetValue("cacheUrl", out var cacheUrlObj) && cacheUrlObj is string cacheUrl)
                    {
                        _ = ThemeComponent.ForceReloadTableTheme(cacheUrl);
                    }
                    break;
                case LobbyEvents.ApiEvent.CGWC_STANDINGS:
                    if (data.TryGetValue("msg", out var cgwcStandingsData))
                    {
                        try
                        {
                            var response = JsonConvert.DeserializeObject<CgwcStandingsApiResponse>($"{cgwcStandingsData}");
                            // The null-conditional chain passes null to the panel when the
                            // response, its Response or its Data is missing; parse errors are
                            // caught below.
                            CgwcStandingsPanel.OnApiResponse(response?.Response?.Data);
                        }
                        catch (Exception e)
                        {
                            UnityLogger.Instance.Error(e);
                        }
                    }
                    break;
                case LobbyEvents.ApiEvent.AIC_ACTION_MULTIPLIER:
                    // A missing or null "msg" skips the case. Failures are logged with
                    // shouldSendToSentry set, unlike the plain error log used for leaderboards.
                    if (!data.TryGetValue("msg", out var actionMultiplierData) || actionMultiplierData == null) break;
                    try
                    {
                        var response = JsonConvert.DeserializeObject<ActionMultiplierResponse>($"{actionMultiplierData}");
                        EventResponseHandler.Instance.UpdateActionMultiplierUI(response);
                    }
                    catch (Exception e)
                    {
                        UnityLogger.Instance.Error(e, shouldSendToSentry: true);
                    }
                    break;
                case LobbyEvents.ApiEvent.SPECIAL_PLAYER_TAGS:
                    data.TryGetValue("msg", out var specialPlayerTagsResponse);
                    if (specialPlayerTagsResponse == null) break;
                    try
                    {
                        // Tags arrive as a dictionary keyed by string and go straight to the tag
                        // manager; any exception is logged, not thrown.
                        SpecialPlayerTagManager.OnTagsDataReceived(
                            $"{specialPlayerTagsResponse}".SafeConvertToClassType<Dictionary<string, SpecialPlayerTagUser>>());
                    }
                    catch (Exception e)
                    {
                        UnityLogger.Instance.Error(e, shouldSendToSentry: true);
                    }
                    break;
                default:
                    // Unknown api names are logged and otherwise ignored.
                    UnityLogger.Instance.Log("Api response - " + api + " not handled");
                    break;
            }
        }
    }
}
