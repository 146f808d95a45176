namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    /// <summary>
    /// Where the table window stands, as the lobby keeps it: screen position, whether it is on the
    /// primary monitor, and the monitor's index and fixed index.
    /// </summary>
    public class TablePositionLobby
    {
        public float x;
        public float y;
        public bool isPrimary;
        public int monitor;
        public int monitorFixed;

        public TablePositionLobby(float x, float y, bool isPrimary, int monitor, int monitorFixed)
        {
            this.x = x;
            this.y = y;
            this.isPrimary = isPrimary;
            this.monitor = monitor;
            this.monitorFixed = monitorFixed;
        }
    }
}
