/*
 * Handles real-time Centrifuge push events for the current table. Handle requires a non-null "msg"
 * and then converts it into a model chosen by the event name. Leaderboard events pass through
 * DeserializeAndValidateLeaderboard, which drops payloads not meant for this game type and big
 * blind. Other events are gated on the AIC setting, the table type or the feature config before
 * they touch the UI.
 */
using System;
using System.Collections.Generic;
using TableEventHandler = _PROJECT_NEW.Prefabs.Components.TableEventHandler;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Overlays;
using _PROJECT_NEW.Scripts.SpecialPlayerTag;
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using Newtonsoft.Json;
using PBCommon.Utils;
using UnityEngine;
using VGExtension;
using Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    public static class LobbyCentrifugeEventHandler
    {
        /// <summary>
        /// Always assigns eventData, even when it returns false. Returns true only when the
        /// converted value is a CentrifugeLBBase, so a null result fails, and when it matches the
        /// current table.
        /// </summary>
        private static bool DeserializeAndValidateLeaderboard<T>(object message, out T eventData)
        {
            eventData = $"{message}".SafeConvertToClassType<T>();
            return eventData is CentrifugeLBBase baseData && IsCurrentLeaderboard(baseData);
        }

        private static bool IsCurrentLeaderboard(CentrifugeLBBase lbBase)
        {
            // With no game id there is nothing to match against; the check also comes before
            // int.Parse, which would throw on an empty string.
            if (string.IsNullOrEmpty(TableDataManager.GameId))
            {
                return false;
            }

            // All three conditions must hold. Example: GameId "7" with big blind 20 passes only
            // when leaderboards are enabled, MiniGameTypeIds contains 7 and BigBlinds contains 20.
            // A non-numeric GameId makes int.Parse throw.
            return TableDataManager.IsLeaderboardEnabled() &&
                   lbBase.MiniGameTypeIds.Contains(int.Parse(TableDataManager.GameId)) &&
                   lbBase.BigBlinds.Contains(TableDataManager.GameBigBlind);
        }

        public static void Handle(string centrifugeEvent, Dictionary<string, object> data)
        {
            // Every event, the unknown ones included, needs a non-null "msg"; without it the event
            // is dropped before the switch and nothing is logged.
            if (!data.TryGetValue("msg", out var message) || message == null) return;
            switch (centrifugeEvent)
            {
                case LobbyEvents.CentrifugeEvent.LEADERBOARD_WINNERS:
                    if (!DeserializeAndValidateLeaderboard<CentrifugeLBWinners>(message, out var lbWinners)) break;
                    UnityLogger.Instance.Log("LeaderboardWinners - " + lbWinners.ConvertToString());
                    // The winners update only the prize pool and leave the seat ranks alone.
                    ScriptReferenceManager.Instance.LeaderBoardGamification.SetLeaderboardPrizePool(lbWinners);
                    break;
                case LobbyEvents.CentrifugeEvent.LEADERBOARD_TOP_PLAYERS:
                    if (!DeserializeAndValidateLeaderboard<CentrifugeLBTopFivePlayers>(message,
                            out var topFivePlayers)) break;
                    UnityLogger.Instance.Log("LeaderboardTopPlayers - " + topFivePlayers.ConvertToString());
                    // The top-player and stats payloads are passed typed as CentrifugeLBBase.
                    ScriptReferenceManager.Instance.playersComponent.SetChipLeaderRanks(topFivePlayers as CentrifugeLBBase);
                    break;
                case LobbyEvents.CentrifugeEvent.LEADERBOARD_RANK:
                    if (!DeserializeAndValidateLeaderboard<CentrifugeLBRankData>(message, out var lbRankData)) break;
                    UnityLogger.Instance.Log("LeaderboardRank - " + lbRankData.ConvertToString());
                    // Rank data updates the leaderboard icon first and then the chip-leader ranks
                    // on the seats.
                    ScriptReferenceManager.Instance.LeaderBoardGamification.UpdateRankOnLeaderboardIcon(lbRankData);
                    ScriptReferenceManager.Instance.playersComponent.SetChipLeaderRanks(lbRankData);
                    break;
                case LobbyEvents.CentrifugeEvent.LEADERBOARD_STATS:
                    if (!DeserializeAndValidateLeaderboard<CentrifugeLBStats>(message, out var lbStatsData)) break;
                    UnityLogger.Instance.Log("LeaderboardStats - " + lbStatsData.ConvertToString());
                    ScriptReferenceManager.Instance.playersComponent.SetChipLeaderRanks(lbStatsData as CentrifugeLBBase);
                    break;
                case LobbyEvents.CentrifugeEvent.MY_MISSION_EARNED_COINS:
                    // Mission coins are a list and are passed on without any check against the
                    // current table.
                    var myMissionEarnedCoinsData =
                        $"{message}".SafeConvertToClassType<List<CentrifugeMyMissionEarnedCoins>>();
                    UnityLogger.Instance.LogWithFunctionName("MyMissionEarnedCoins - " + myMissionEarnedCoinsData.ConvertToString());
                    ScriptReferenceManager.Instance.personalisedTCompo.HandlePersonalisedTargetData(myMissionEarnedCoinsData);
                    break;
                case LobbyEvents.CentrifugeEvent.AIC_DETAILS:
                    // With AIC disabled these details are ignored before conversion.
                    if(!TableDataManager.IsAICEnabled()) { return; }
                    var aicDetails =
                        $"{message}".SafeConvertToClassType<CentrifugeAICDetails>();
                    EventResponseHandler.Instance.HandleAICDetails(aicDetails);
                    break;
                  case LobbyEvents.CentrifugeEvent.IN_APP_NOTIFICATIONS:
                    // The payload is converted and logged even when the tickets feature is off; it
                    // is used only for the optional backend message.
                    var ticketsDetails =
                        $"{message}".SafeConvertToClassType<CentrifugeMyTicketsDetails>();
                    UnityLogger.Instance.Log($"in app notifications {JsonConvert.SerializeObject(ticketsDetails)}");
                    // The notification is shown only when the tickets feature is enabled. A
                    // configured nudge message takes priority, then the backend message if
                    // ShowBackendMessage is set and the message is non-empty, and otherwise the
                    // default translated text; each is shown for 3 seconds.
                    if (TableDataManager.AppStaticConfig?.MyTicketsConfig?.IsFeatureEnabled == true)
                    {
                        var myTickets = TableDataManager.AppStaticConfig.MyTicketsConfig;
                        if (!string.IsNullOrEmpty(myTickets.TableNudgeMessage))
                        {
                            // The configured message is first formatted with the default nudge key
                            // passed to GetInAppStaticFormat and then translated.
                            NotificationHandler.ShowNotification(PBLocalisationModule.LanguageModule.GetTranslatedValue(
                                    myTickets.TableNudgeMessage.GetInAppStaticFormat(
                                        AppStringKey.TournamentConstant_DefaultTicketNudgeMessage), ""),
                                GenericNotificationComponent.NotificationType.Tickets, 3f, "");
                        }
                        else
                        {
                            if (myTickets.ShowBackendMessage && !string.IsNullOrEmpty(ticketsDetails?.Message))
                            {
                                NotificationHandler.ShowNotification(ticketsDetails.Message,
                                    GenericNotificationComponent.NotificationType.Tickets, 3f, "");
                            }
                            else
                            {
                                NotificationHandler.ShowNotification(PBLocalisationModule.LanguageModule.GetTranslatedValue(
                                        AppStringKey.TournamentConstant_DefaultTicketNudgeMessage, ""),
                                    GenericNotificationComponent.NotificationType.Tickets, 3f, "");
                            }
                        }
                    }
                    break;
                case LobbyEvents.CentrifugeEvent.ACTION_MULTIPLIER:
                    {
                        CentrifugeActionMultiplier actionMultiplierData =
                                $"{message}".SafeConvertToClassType<CentrifugeActionMultiplier>();
                        // Each of these checks returns early. The badge is considered only for a
                        // seated player at a cash or short-deck table that is not a tourney,
                        // practice, all-in-fold or fixed bomb pot table.
                        if (actionMultiplierData == null) return;
                        if (TableEventHandler.GameState.CurrentPlayerSeated == false || TableDataManager.IsTourney ||
                            TableDataManager.IsPracticeGame() || TableDataManager.IsAllInFold()) return;
                        if(TableDataManager.IsCashGame() == false && TableDataManager.IsShortDeck() == false) return;
                        if (TableDataManager.IsFixedBombPotTable()) return;

                        // The local player is found by user name; no matching seat, or no AIC
                        // component on it, ends handling.
                        PlayerComponent seatedPlayer = ScriptReferenceManager.Instance.playersComponent.GetPlayerByName(TableDataManager.UserName);
                        if(seatedPlayer.IsNull() || seatedPlayer.aicPlayerComponent.IsNull()) return;
                        // Power counts as inactive when no AIC member data has been loaded.
                        bool isPowerActive = false;
                        if (TableDataManager.AicMemberData != null)
                        {
                            isPowerActive = TableDataManager.AicMemberData.isPowerActive;
                        }
                        //Enable multiplier badge only if power is not active
                        seatedPlayer.aicPlayerComponent.IsActionMultiplierBadgeActive(!isPowerActive &&
                                                               actionMultiplierData.IsActionMultiplierApplicable);
                    }
                    break;
                case LobbyEvents.CentrifugeEvent.SPECIAL_PLAYER_LIVE_STATUS:
                    // The converted status goes straight to the tag manager, with no null check
                    // here.
                    SpecialPlayerTagManager.OnLiveStatusReceived(
                        $"{message}".SafeConvertToClassType<SpecialPlayerLiveStatus>());
                    break;
                default:
                    // Unknown event names are logged only; they get here only if "msg" was
                    // present.
                    UnityLogger.Instance.Log("Centrifuge event - " + centrifugeEvent + " not handled");
                    break;
            }
        }
    }
}
