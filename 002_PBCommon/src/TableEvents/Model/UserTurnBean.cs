namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Whose turn it is (table-show-user-turn).
    /// </summary>
    public class UserTurnBean : BaseBean
    {
    }
}
