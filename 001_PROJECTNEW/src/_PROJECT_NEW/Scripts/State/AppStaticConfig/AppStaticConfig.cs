namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// The app's static config ("msg" of APP_STATIC_CONFIG): feature switches and texts.
    /// </summary>
    public class AppStaticConfig
    {
        public MyTicketsConfig MyTicketsConfig;
        public TournamentNudgeConfig TournamentNudgeConfig;
        public NewCashFeaturesConfig NewCashFeaturesConfig;
        public RitBottomSheetInfoConfig RitBottomSheetInfoConfig;

        /// <summary>
        /// The All-In Club (AIC) at the tables.
        /// </summary>
        public FeatureConfig AicConfig;

        /// <summary>
        /// The cash game leaderboards at the tables.
        /// </summary>
        public FeatureConfig LeaderboardConfig;
        public SplashThePotConfig SplashThePotConfig;
        public BombThePotConfig BombThePotConfig;
        public BombPotAnimationConfig BombPotAnimationConfig;
        public ThrowablesConfig ThrowablesConfig;
        public RestrictedStateConfig RestrictedStateConfig;
        public ChatConfigData ChatConfig;
        public TournamentConfigData TournamentConfig;
        public MultiDayGameTableConfigData MultiDayGameTableConfig;
        public TourneyBreakSummaryConfigData TourneyBreakSummaryConfig;
        public DynamicRakeConfigData DynamicRakeConfig;
        public CashierConfig CashierConfig;
    }
}
