namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A card as the server sends it: rank and suit.
    /// </summary>
    public class Card
    {
        public string rank;
        public string suit;
    }
}
