// Stand-in for the table settings (TableSettingsComponent): the user's current settings.
using UnityEngine;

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
