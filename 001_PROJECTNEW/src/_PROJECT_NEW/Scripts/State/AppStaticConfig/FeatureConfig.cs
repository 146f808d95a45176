namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// A feature of the static config that is only switched on or off.
    /// </summary>
    public class FeatureConfig
    {
        public bool IsFeatureEnabled;
    }
}
