namespace _PROJECT_NEW.Scripts.ScriptableObjects
{
    /// <summary>
    /// Tabs of the throwables panel; the server names its categories by these names, Recents is the
    /// client's own tab of recently played throwables.
    /// </summary>
    public enum ThrowableCategory
    {
        Recents,
        WaterGun
    }
}
