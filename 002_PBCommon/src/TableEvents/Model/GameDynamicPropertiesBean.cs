namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Settings that change during the game (game-dynamic-properties).
    /// </summary>
    public class GameDynamicPropertiesBean : BaseBean
    {
        public bool isSplashThePotEnabled;
        public double splashSharedBonusPercentage;
    }
}
