namespace PBBridge
{
    public static class ConnectionConfig
    {
        /// <summary>
        /// How long a table join waits for the server's subscribe reply.
        /// </summary>
        public static long RoomJoinTimeoutMs = 10000;

        public static int PartnerId;
    }

    public class ConnectionParams
    {
        public string SessionId { get; }
        public string PipeName { get; }

        public ConnectionParams(string sessionId, string pipeName)
        {
            SessionId = sessionId;
            PipeName = pipeName;
        }
    }
}
