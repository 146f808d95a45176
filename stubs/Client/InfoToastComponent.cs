// Stand-in for the table's InfoToastComponent (the info toast over the table): remembers the last
// text, timer and icon it was handed and whether it shows.
using UnityEngine;

public class InfoToastComponent : GenericMonoSingleton<InfoToastComponent>
{
    public string LastText;
    public string LastTimerText;
    public Sprite LastIcon;
    public bool IsShown;

    public void ShowAnimatedToastInfoText(string text)
    {
        LastText = text;
        LastTimerText = null;
        IsShown = true;
    }

    public void SetToastInfoTextWithTimer(string text, string timerText, Sprite icon)
    {
        LastText = text;
        LastTimerText = timerText;
        LastIcon = icon;
        IsShown = true;
    }

    public void DisableToastInfoText() => IsShown = false;

    public void SetToastInfoText(string text) => StandIn.Called(this, nameof(SetToastInfoText), new object[] { text });
}
