namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    /// <summary>
    /// The table whose settings the lobby opens, on which tab.
    /// </summary>
    public class TableSettingParams
    {
        public string roomName;
        public TableSettingsTabs tab;

        public TableSettingParams(string roomName, TableSettingsTabs tab)
        {
            this.roomName = roomName;
            this.tab = tab;
        }
    }
}
