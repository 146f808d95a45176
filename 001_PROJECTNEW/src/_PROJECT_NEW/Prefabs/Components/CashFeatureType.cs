namespace _PROJECT_NEW.Prefabs.Components
{
    /// <summary>
    /// Cash table features introduced with a "new" tag.
    /// </summary>
    public enum CashFeatureType
    {
        EvCashout,
        RIT
    }
}
