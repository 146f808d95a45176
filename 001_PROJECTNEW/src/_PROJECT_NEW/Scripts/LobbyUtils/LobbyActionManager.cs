using PBClient;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;

namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    /// <summary>
    /// Actions the table asks the lobby to take, sent up the table pipe as
    /// {"event": "lobby_action_request", "data": {"action": NAME, "params": {...}}}.
    /// </summary>
    public static class LobbyActionManager
    {
        public const string RequestEvent = "lobby_action_request";

        public static void UpdateUserFirestoreSettings(TableFirestoreSettingsParams settingsParams)
        {
            SendAction("UPDATE_USER_FIRESTORE_SETTINGS", settingsParams);
        }

        public static void OpenTableRequest(OpenTableRequestParams openTableRequestParams)
        {
            SendAction("OPEN_TABLE", openTableRequestParams);
        }

        internal static void SendAction(string action, object actionParams)
        {
            ClientEventHandler.Send(RequestEvent, new { action, @params = actionParams });
        }
    }
}
