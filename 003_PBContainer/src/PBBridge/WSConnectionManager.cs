namespace PBBridge
{
    public class WSConnectionManager
    {
        public static WSConnectionManager Instance { get; } = new WSConnectionManager();

        public string UserId { get; set; }
    }
}
