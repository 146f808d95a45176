// Stand-in for the lobby's actions (LobbyActionManager), which issue 10 writes; delete this file when it lands.
using _PROJECT_NEW.Scripts.LobbyUtils.Models;

namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    public static class LobbyActionManager
    {
        public static void OpenTableRequest(OpenTableRequestParams openTableRequestParams) => StandIn.Called(typeof(LobbyActionManager), nameof(OpenTableRequest), new object[] { openTableRequestParams });
    }
}
