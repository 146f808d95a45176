namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A bomb pot (bomb-the-pot).
    /// </summary>
    public class BombThePotBean : BaseBean
    {
    }
}
