namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Which break summary look to use.
    /// </summary>
    public class TourneyBreakSummaryUIData
    {
        public bool IsOldUI;
    }
}
