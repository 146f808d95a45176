namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A tournament blind level.
    /// </summary>
    public class BlindLevel
    {
        public double ante;
        public double bigBlind;
        public double smallBlind;
    }
}
