using System;

/// <summary>
/// The client's app-wide events: raised where something happens, listened to by the views.
/// </summary>
public static class AppLevelEvents
{
    /// <summary>
    /// The lobby's splash the pot history reply, as JSON text.
    /// </summary>
    public static Action<string> OnSplashHistoryDataResponseRecvAction;
}
