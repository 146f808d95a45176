namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The squeezed river is revealed (table-squeeze-reveal).
    /// </summary>
    public class SqueezeRevealBean : BaseBean
    {
        public Card riverCard;
        public string squeezerName;
    }
}
