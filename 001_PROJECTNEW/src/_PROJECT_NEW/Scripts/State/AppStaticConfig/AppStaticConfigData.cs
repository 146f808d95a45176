namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// The app's static configuration, as the table reads it.
    /// </summary>
    public class AppStaticConfigData
    {
        public ChatConfigData ChatConfig;
        public SplashThePotConfig SplashThePotConfig;
        public TournamentConfigData TournamentConfig;
        public MultiDayGameTableConfigData MultiDayGameTableConfig;
        public TourneyBreakSummaryConfigData TourneyBreakSummaryConfig;
        public DynamicRakeConfigData DynamicRakeConfig;
    }
}
