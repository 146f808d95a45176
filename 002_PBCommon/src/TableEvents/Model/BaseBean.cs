namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Fields every table event carries: the hand it belongs to and the server's time stamp (ms) of the event.
    /// </summary>
    public class BaseBean
    {
        public string gameHandId;
        public string initTimeStamp;
        public string timestamp;
    }
}
