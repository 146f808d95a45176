using System;
using System.Collections.Generic;

namespace GameUtilities
{
    /// <summary>
    /// Runs actions that read the app static config: at once when it has loaded, else when
    /// TableDataManager.OnAppStaticConfigLoaded fires, each once.
    /// </summary>
    public static class AppStaticConfigDependentAction
    {
        private static readonly List<Action> Pending = new List<Action>();

        public static void ExecuteWhenLoaded(Action action)
        {
            if (TableDataManager.AppStaticConfig != null)
            {
                action?.Invoke();
                return;
            }

            if (Pending.Count == 0)
            {
                TableDataManager.OnAppStaticConfigLoaded += RunPending;
            }

            Pending.Add(action);
        }

        private static void RunPending()
        {
            TableDataManager.OnAppStaticConfigLoaded -= RunPending;
            var actions = Pending.ToArray();
            Pending.Clear();
            foreach (var action in actions)
            {
                action?.Invoke();
            }
        }
    }
}
