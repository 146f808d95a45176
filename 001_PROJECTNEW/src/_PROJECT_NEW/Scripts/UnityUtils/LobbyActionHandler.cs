using System.Collections.Generic;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    /// <summary>
    /// Static dispatcher for lobby actions, keyed by the action name. The table takes no action
    /// from the lobby yet, so every action is only logged.
    /// </summary>
    public static class LobbyActionHandler
    {
        public static void Handle(string action, Dictionary<string, object> data)
        {
            UnityLogger.Instance.Log("Action - " + action + " not handled");
        }
    }
}
