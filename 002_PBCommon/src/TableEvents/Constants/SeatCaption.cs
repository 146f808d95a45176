namespace PBCommon.TableEvents.Constants
{
    /// <summary>
    /// Captions of a seat in table-seats-update.
    /// </summary>
    public static class SeatCaption
    {
        public const string Inuse = "INUSE";
        public const string None = "NONE";
    }
}
