namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// The lobby's static configuration of the table features (the "msg" of APP_STATIC_CONFIG);
    /// a section the lobby does not send stays null.
    /// </summary>
    public class AppStaticConfig
    {
        public SplashThePotConfig SplashThePotConfig;
        public BombThePotConfig BombThePotConfig;
        public BombPotAnimationConfig BombPotAnimationConfig;
        public ThrowablesConfig ThrowablesConfig;
        public RestrictedStateConfig RestrictedStateConfig;
    }
}
