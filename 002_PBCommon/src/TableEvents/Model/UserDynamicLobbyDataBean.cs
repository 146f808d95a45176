namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user's tournament figures (tournament-user-dynamic-lobby-data).
    /// </summary>
    public class UserDynamicLobbyDataBean : BaseBean
    {
    }
}
