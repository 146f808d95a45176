/*
 * String constants, one per startup argument key, so every place that reads an argument uses the
 * same spelling. They carry no defaults, types or validation. Values arrive as text, and any
 * conversion into numbers, flags or lists happens where they are read, not here.
 */
namespace PBBridge
{
    /// <summary>
    /// Keys of the key=value arguments the lobby starts the bridge with.
    /// </summary>
    public static class LobbyPipeConstants
    {
        public const string Username = "username";
        public const string ServerIp = "server_ip";
        public const string SessionId = "session_id";
        public const string RoomName = "room_name";
        public const string PipeName = "pipe_name";
        public const string Mode = "mode";
        public const string TourneyServerIp = "tourney_server_ip";
        public const string UserId = "user_id";
        public const string UrlsToReplace = "urls_to_replace";
        public const string TlsDomains = "tls_domains";
        public const string WorkingDomain = "working_domain";
        public const string SkipMainLobbyConnectOnLaunch = "skip_main_lobby_connect_on_launch";
        public const string PartnerId = "partner_id";
        public const string RoomJoinTimeout = "room_join_timeout";
    }
}
