namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Multi-day tournament table settings.
    /// </summary>
    public class MultiDayGameTableConfigData
    {
        public MultiDayGameTableData GameTable;
    }
}
