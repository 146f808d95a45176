using PBClient;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;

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

        private static void SendApiRequest(string api, object requestParams)
        {
            ClientEventHandler.Send(RequestEvent, new { api, @params = requestParams });
        }
    }
}
