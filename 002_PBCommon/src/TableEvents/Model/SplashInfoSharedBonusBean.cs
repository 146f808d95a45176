namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A splash prize shared among the players (shared-splash-details).
    /// </summary>
    public class SplashInfoSharedBonusBean : BaseBean
    {
    }
}
