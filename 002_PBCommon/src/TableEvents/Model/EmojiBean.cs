namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// An emoji a player sent (table-emoji-show), seatId 1-based.
    /// </summary>
    public class EmojiBean : BaseBean
    {
        public int seatId;
        public int smilyId;
    }
}
