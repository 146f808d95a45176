namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// A feature of the static configuration that can be turned on.
    /// </summary>
    public class FeatureToggle
    {
        public bool featureEnabled;
        public bool lottieEnabled;
    }
}
