// Stand-in for the lobby's API requests (LobbyApiRequestManager), which issue 10 writes; delete this file when it lands.
using _PROJECT_NEW.Scripts.LobbyUtils.Params;

namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    public static class LobbyApiRequestManager
    {
        public static void FetchParentSattyData(FetchParentSattyDataParams fetchParentSattyDataParams) => StandIn.Called(typeof(LobbyApiRequestManager), nameof(FetchParentSattyData), new object[] { fetchParentSattyDataParams });
    }
}
