using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Asks the server, through the bridge, for a fresh table-init of this table.
    /// </summary>
    public static class TableInitHandler
    {
        public static void TableInit()
        {
            ClientEventHandler.Send("table-init", new { });
        }
    }
}
