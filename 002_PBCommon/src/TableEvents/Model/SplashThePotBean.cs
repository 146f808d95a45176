namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A splash of the pot (splash-the-pot).
    /// </summary>
    public class SplashThePotBean : BaseBean
    {
        public bool isIllusion;
    }
}
