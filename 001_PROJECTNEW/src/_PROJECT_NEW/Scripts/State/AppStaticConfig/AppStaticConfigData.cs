namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// The app's static config as the lobby sends it (TableDataManager.AppStaticConfig).
    /// </summary>
    public class AppStaticConfigData
    {
        public TournamentNudgeConfig TournamentNudgeConfig;
        public NewCashFeaturesConfig NewCashFeaturesConfig;
        public RitBottomSheetInfoConfig RitBottomSheetInfoConfig;
    }
}
