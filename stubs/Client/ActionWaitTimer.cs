// Stand-in for the table's ActionWaitTimer (the countdown strip of a player's choice): remembers
// the seconds and the timeout callback it was handed and whether it shows; counts nothing down.
using System;
using UnityEngine;

public class ActionWaitTimer : MonoBehaviour
{
    public bool IsShown;
    public int Seconds;
    public Action OnTimeout;

    public void ShowTimer(int seconds, Action onTimeout)
    {
        IsShown = true;
        Seconds = seconds;
        OnTimeout = onTimeout;
    }

    public void HideTimer() => IsShown = false;
}
