/*
 * Asks the lobby to open one of its pages by sending a REDIRECT action through
 * LobbyActionManager.SendAction, so each call goes up the table pipe as lobby_action_request with
 * params {page, params}. The splash history and AIC dashboard pages take no arguments and pass
 * null.
 */
using Assets._PROJECT_NEW.Scripts.LobbyUtils.Params;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;

namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    /// <summary>
    /// Asks the lobby to open one of its screens for the user.
    /// </summary>
    public static class LobbyRedirectionManager
    {
        public static void RedirectOnBlindRollbackScreen(BlindRollbackRedirectParams redirectParams)
        {
            Redirect("BLIND_ROLLBACK", redirectParams);
        }

        /// <summary>
        /// Add cash takes any object, so the caller alone decides the shape of its params.
        /// </summary>
        public static void RedirectOnAddCash(object redirectParams)
        {
            Redirect("ADD_CASH", redirectParams);
        }

        public static void RedirectOnTableSettings(TableSettingParams tableSettingParams)
        {
            Redirect("TABLE_SETTINGS", tableSettingParams);
        }

        public static void RedirectOnViewAllSplash()
        {
            Redirect("SPLASH_HISTORY", null);
        }

        public static void RedirectOnAICDashboard()
        {
            Redirect("AIC_DASHBOARD", null);
        }

        private static void Redirect(string page, object pageParams)
        {
            LobbyActionManager.SendAction("REDIRECT", new { page, @params = pageParams });
        }
    }
}
