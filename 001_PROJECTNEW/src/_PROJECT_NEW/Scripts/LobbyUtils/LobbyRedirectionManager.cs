using Assets._PROJECT_NEW.Scripts.LobbyUtils.Params;
using _PROJECT_NEW.Scripts.UnityUtils;

namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    /// <summary>
    /// Asks the lobby to open one of its screens for the user.
    /// </summary>
    public static class LobbyRedirectionManager
    {
        public static void RedirectOnBlindRollbackScreen(BlindRollbackRedirectParams redirectParams)
        {
            UnityLogger.Instance.Log("[LobbyRedirection] blind rollback screen");
        }
    }
}
