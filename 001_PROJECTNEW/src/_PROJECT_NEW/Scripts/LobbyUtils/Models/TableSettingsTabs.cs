namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    /// <summary>
    /// Tabs of the lobby's table settings page.
    /// </summary>
    public enum TableSettingsTabs
    {
        BuyInPreferences
    }
}
