namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// One seat of a table-seats-update, seatId 1-based.
    /// </summary>
    public class UserSeatBean
    {
        public int seatId;
        public string userName;
        public string userId;
        public bool isPlaying;
        public string caption;
    }
}
