namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// When enabled, a fixed bomb pot table may turn the bomb pot lottie off in its settings.
    /// </summary>
    public class BombPotAnimationConfig
    {
        public bool IsFeatureEnabled;
    }
}
