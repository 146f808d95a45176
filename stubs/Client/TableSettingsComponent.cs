// Stand-in for the table's TableSettingsComponent (the table settings screen, a whole feature):
// holds the settings a host gives it and the buy-in preference event the screen raises, and prints
// the settings it was handed.
using System;
using System.Collections.Generic;
using UnityEngine;

public class TableSettingsComponent : MonoBehaviour
{
    public static TableSettings CurrentTableSettings = new TableSettings();

    public static Action<BuyInPreferenceData> OnBuyInPreferenceUpdate;

    public class TableSettings
    {
        public SoundSettings sound = new SoundSettings();
        public BuyInPreferenceData buyIn = new BuyInPreferenceData();
        public GameSettings game = new GameSettings();
    }

    public class BuyInPreferenceData
    {
        public int buyInPercentage;
        public bool isdefaultBuyinAllowed;
    }

    public class GameSettings
    {
        public bool? bombPotAnimation;
        public bool showHandsStrength;
        public bool disableThrowables;
    }

    public class SoundSettings
    {
        public bool emoji = true;
    }

    public static void OnTableSettingsRecv(Dictionary<string, object> settings) =>
        StandIn.Called(typeof(TableSettingsComponent), nameof(OnTableSettingsRecv), settings);
}
