namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A squeeze running at table-init, with the time it has left.
    /// </summary>
    public class SqueezeRestoreBean
    {
        public Card riverCard;
        public string squeezerName;
        public int windowMs;
        public int remainingMs;
    }
}
