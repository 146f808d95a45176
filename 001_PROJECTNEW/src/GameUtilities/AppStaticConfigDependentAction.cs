using System;
using System.Collections.Generic;

namespace GameUtilities
{
    /// <summary>
    /// Runs an action that needs the app's static configuration: at once when it is loaded,
    /// otherwise it is kept in Pending for the code that loads the configuration.
    /// </summary>
    public static class AppStaticConfigDependentAction
    {
        public static readonly List<Action> Pending = new List<Action>();

        public static void ExecuteWhenLoaded(Action action)
        {
            if (TableDataManager.AppStaticConfig != null)
            {
                action();
                return;
            }

            Pending.Add(action);
        }
    }
}
