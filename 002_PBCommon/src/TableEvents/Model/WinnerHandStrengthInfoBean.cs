namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The winners' best cards (winner-hand-strength-info).
    /// </summary>
    public class WinnerHandStrengthInfoBean : BaseBean
    {
    }
}
