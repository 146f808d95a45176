namespace PBCommon.TableEvents.Constants
{
    /// <summary>
    /// The status a seat shows.
    /// </summary>
    public enum StatusLabel
    {
        Fold,
        AllIn
    }
}
