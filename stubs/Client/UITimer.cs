// Stand-in for the countdown shown on the buy-in dialog (UITimer): remembers the time and callback it
// was started with and whether it is shown; it does not count down.
using System;

public class UITimer : UnityEngine.MonoBehaviour
{
    public bool isShown;
    public float startedSeconds;
    public Action onTimerEnded;

    public void Show() => isShown = true;

    public void Hide() => isShown = false;

    public void StartTimer(float seconds, Action onEnded)
    {
        startedSeconds = seconds;
        onTimerEnded = onEnded;
    }

    public void ResetTimer()
    {
        startedSeconds = 0;
        onTimerEnded = null;
    }
}
