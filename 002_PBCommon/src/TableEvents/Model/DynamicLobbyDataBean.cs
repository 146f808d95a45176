namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament's lobby figures (tournament-dynamic-lobby-data).
    /// </summary>
    public class DynamicLobbyDataBean : BaseBean
    {
    }
}
