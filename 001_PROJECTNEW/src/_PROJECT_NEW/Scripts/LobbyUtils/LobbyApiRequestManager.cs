using PBClient;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Scripts.LobbyUtils.Params;

namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    /// <summary>
    /// Lobby API calls made for the table, sent up the table pipe as
    /// {"event": "lobby_api_request", "data": {"api": NAME, "params": {...}}}; the lobby's answer
    /// comes back under the same API name (LobbyEvents.ApiEvent, LobbyApiResponseHandler).
    /// </summary>
    public static class LobbyApiRequestManager
    {
        public const string RequestEvent = "lobby_api_request";

        /// <summary>
        /// The last splashes of this kind of table; answered as splash_table_stats.
        /// </summary>
        public static void FetchLastSplashPotList(LastSplashPotsRequestParams requestParams)
        {
            SendApiRequest("splash_table_stats", requestParams);
        }

        public static void ClaimPracticeChips()
        {
            SendApiRequest("claim_practice_chips", new { roomName = TableDataManager.Id });
        }

        /// <summary>
        /// The parent satellite tournament of this table's tournament; answered as parent_satty_data.
        /// </summary>
        public static void FetchParentSattyData(FetchParentSattyDataParams fetchParentSattyDataParams)
        {
            SendApiRequest("parent_satty_data", fetchParentSattyDataParams);
        }

        /// <summary>
        /// The HUD stats of these players; answered as hud_stats.
        /// </summary>
        public static void FetchHudStats(string[] userIds)
        {
            SendApiRequest("hud_stats", new { userIds });
        }

        private static void SendApiRequest(string api, object requestParams)
        {
            ClientEventHandler.Send(RequestEvent, new { api, @params = requestParams });
        }
    }
}
