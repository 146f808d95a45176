using System.IO;
using System.IO.Pipes;
using System.Text;
using Newtonsoft.Json;
using _PROJECT_NEW.Scripts.UnityUtils;

namespace PBClient
{
    /// <summary>
    /// The table's end of its pipe to the bridge. Each line is one JSON object
    /// {"event": NAME, "data": {...}}; the table's requests go up the pipe.
    /// </summary>
    public static class ClientEventHandler
    {
        private static readonly object SendLock = new object();
        private static NamedPipeClientStream _pipe;
        private static StreamWriter _writer;

        /// <summary>
        /// True from a successful Connect until the bridge closes the pipe.
        /// </summary>
        public static bool IsConnected { get; private set; }

        /// <summary>
        /// Connects to the table pipe the bridge serves under pipeName.
        /// </summary>
        public static void Connect(string pipeName, int timeoutMs = 10000)
        {
            var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            pipe.Connect(timeoutMs);
            _pipe = pipe;
            _writer = new StreamWriter(pipe, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            IsConnected = true;
            UnityLogger.Instance.Log($"[PBClient] connected to table pipe {pipeName}");
        }

        /// <summary>
        /// Sends one request up the table pipe; dropped with a log when no pipe is open.
        /// </summary>
        public static void Send(string eventName, object data)
        {
            var line = JsonConvert.SerializeObject(new { @event = eventName, data });
            lock (SendLock)
            {
                if (_writer == null)
                {
                    UnityLogger.Instance.Log($"[PBClient] not connected, dropped {eventName}");
                    return;
                }

                try
                {
                    _writer.WriteLine(line);
                }
                catch (IOException e)
                {
                    UnityLogger.Instance.Log($"[PBClient] send {eventName} failed: {e.Message}");
                }
            }
        }
    }
}
