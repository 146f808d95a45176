using System.Collections.Concurrent;

namespace PBBridge
{
    /// <summary>
    /// The open table pipes, by pipe name.
    /// </summary>
    public class TableManager
    {
        public static TableManager Instance { get; } = new TableManager();

        private readonly ConcurrentDictionary<string, JsonLinePipe> _tablePipes = new ConcurrentDictionary<string, JsonLinePipe>();

        public void SendMessageToAllTablePipes(string name, object data)
        {
            foreach (var pipe in _tablePipes.Values)
                pipe.Send(name, data);
        }
    }
}
