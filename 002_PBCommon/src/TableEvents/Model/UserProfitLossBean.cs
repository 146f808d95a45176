namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user's result of the session (table-user-profit-loss).
    /// </summary>
    public class UserProfitLossBean : BaseBean
    {
    }
}
