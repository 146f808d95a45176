namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    /// <summary>
    /// Analytics of a throwable sent: which one, at which table.
    /// </summary>
    public class ThrowableClickedGAParams
    {
        public string throwableId;
        public string tableId;

        public ThrowableClickedGAParams(string throwableId, string tableId)
        {
            this.throwableId = throwableId;
            this.tableId = tableId;
        }
    }
}
