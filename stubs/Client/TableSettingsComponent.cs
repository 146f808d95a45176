// Stand-in for the table's TableSettingsComponent (the table settings screen, a whole feature):
// holds the settings a host gives it.
using UnityEngine;

public class TableSettingsComponent : MonoBehaviour
{
    public static TableSettings CurrentTableSettings = new TableSettings();

    public class TableSettings
    {
        public SoundSettings sound = new SoundSettings();
    }

    public class SoundSettings
    {
        public bool emoji = true;
    }
}
