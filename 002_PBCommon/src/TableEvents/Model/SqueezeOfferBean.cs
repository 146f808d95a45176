namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The river is offered for a squeeze (table-squeeze-offer) for windowMs.
    /// </summary>
    public class SqueezeOfferBean : BaseBean
    {
        public Card riverCard;
        public string squeezerName;
        public int windowMs;
    }
}
