/*
 * Carries what the lobby needs to open another table: server address, room name, lobby id and
 * seats per table. LobbyActionManager.OpenTableRequest sends it as the params of the OPEN_TABLE
 * action.
 */
namespace _PROJECT_NEW.Scripts.LobbyUtils.Models
{
    /// <summary>
    /// Request to open another table.
    /// </summary>
    public class OpenTableRequestParams
    {
        public string serverAddress;
        public string roomName;
        public string lobbyId;
        public int maxPlayerPerTable;
        public OpenTableRequestParams(string serverAddress, string roomName, string lobbyId, int maxPlayerPerTable)
        {
            this.serverAddress = serverAddress;
            this.roomName = roomName;
            this.lobbyId = lobbyId;
            this.maxPlayerPerTable = maxPlayerPerTable;
        }
    }
}
