namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Tournament settings of the static configuration.
    /// </summary>
    public class TournamentConfigData
    {
        public FeatureToggle itmLottie;
        public FeatureToggle bubbleLottie;
        public FeatureToggle ftRollback;
        public FeatureToggle ftBreak;
    }
}
