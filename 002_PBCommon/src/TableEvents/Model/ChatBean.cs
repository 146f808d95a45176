namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A chat line (table-chat-message); a negative seatId is a spectator.
    /// </summary>
    public class ChatBean : BaseBean
    {
        public bool chatBubble;
        public string userName;
        public string message;
        public int seatId;
        public bool? isSpectator;
    }
}
