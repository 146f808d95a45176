// Stand-in for the table settings (TableSettingsComponent): the user's current settings.
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class TableSettingsComponent : MonoBehaviour
{
    public static TableSettings CurrentTableSettings = new TableSettings();
    public class TableSettings
    {
        public GameSettings game = new GameSettings();
    }
    public class GameSettings
    {
        public bool showHandsStrength;
        public bool disableThrowables;
    }
}
