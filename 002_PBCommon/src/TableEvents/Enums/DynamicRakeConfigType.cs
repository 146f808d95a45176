namespace PBCommon.TableEvents.Enums
{
    /// <summary>
    /// Which dynamic rake the table runs.
    /// </summary>
    public enum DynamicRakeConfigType
    {
        None,
        BattleCap
    }
}
