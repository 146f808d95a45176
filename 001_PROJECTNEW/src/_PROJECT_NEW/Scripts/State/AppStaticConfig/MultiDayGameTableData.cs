namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Texts of a multi-day tournament table.
    /// </summary>
    public class MultiDayGameTableData
    {
        public string MultiDayLastLevel;
    }
}
