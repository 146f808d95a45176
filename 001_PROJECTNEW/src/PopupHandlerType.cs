/// <summary>
/// Info popups requested through AppLevelEvents.ShowPopupType.
/// </summary>
public enum PopupHandlerType
{
    RitInfo,
    SplashThePotInfo,
    BombThePotInfo
}
