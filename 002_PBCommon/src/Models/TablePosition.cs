namespace PBCommon.Models
{
    /// <summary>
    /// Where a table's window stands, by room: screen position in whole pixels, the monitor's index
    /// and fixed index, and whether it is the primary monitor.
    /// </summary>
    public class TablePosition
    {
        public string roomName;
        public int x;
        public int y;
        public int monitor;
        public int monitorFixed;
        public bool isPrimary;

        public TablePosition(string roomName, int x, int y, int monitor, int monitorFixed, bool isPrimary)
        {
            this.roomName = roomName;
            this.x = x;
            this.y = y;
            this.monitor = monitor;
            this.monitorFixed = monitorFixed;
            this.isPrimary = isPrimary;
        }
    }
}
