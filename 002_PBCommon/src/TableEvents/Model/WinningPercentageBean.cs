namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Win chances in an all-in (table-win-percentage).
    /// </summary>
    public class WinningPercentageBean : BaseBean
    {
    }
}
