/// <summary>
/// Splash the pot settings of the static configuration.
/// </summary>
public class SplashThePotConfig
{
    public int RulesModalMaxCount;
    public double MegaSplashNotificationThresholdBB;
}
