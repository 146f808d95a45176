namespace _PROJECT_NEW.Prefabs.Components
{
    /// <summary>
    /// Cash table features introduced with a "new" tag; a row of no such feature is None.
    /// </summary>
    public enum CashFeatureType
    {
        None,
        EvCashout,
        RIT
    }
}
