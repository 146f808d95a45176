namespace Utils
{
    /// <summary>
    /// Branded build of the client; it picks the game-type colours (StringUtility).
    /// </summary>
    public enum AppVarient
    {
        DEFAULT,
        SYNOTIA,
    }
}
