using System;

/// <summary>
/// Static event hub of the table: components raise and listen to app-wide events here.
/// </summary>
public static class AppLevelEvents
{
    /// <summary>Asks the component that owns an info popup of this type to show it.</summary>
    public static Action<PopupHandlerType> ShowPopupType;
    /// <summary>
    /// The lobby's splash the pot history reply, as JSON text.
    /// </summary>
    public static Action<string> OnSplashHistoryDataResponseRecvAction;
}
