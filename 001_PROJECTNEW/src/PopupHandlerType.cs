/// <summary>
/// Which info popup a handler opens.
/// </summary>
public enum PopupHandlerType
{
    SplashThePotInfo,
    BombThePotInfo,
    RitInfo
}
