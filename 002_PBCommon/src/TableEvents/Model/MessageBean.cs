using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A server message to the table (show-message), by messageID.
    /// </summary>
    public class MessageBean : BaseBean
    {
        public GameMessages messageID;
        public string message;
        public int? locId;
        public string data;

        public bool isShowMessage;
    }
}
