namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Whether the chat window is being viewed (table-chat-viewing).
    /// </summary>
    public class TableChatViewingBean : BaseBean
    {
        public bool isViewing;
    }
}
