// Stand-in for the table settings panel (a screen of its own): keeps the settings it was handed.
using System.Collections.Generic;
using UnityEngine;

public class TableSettingsComponent : MonoBehaviour
{
    public static Dictionary<string, object> LastSettings;

    public static void OnTableSettingsRecv(Dictionary<string, object> settings) => LastSettings = settings;
}
