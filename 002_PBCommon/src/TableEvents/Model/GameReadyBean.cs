namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament table is ready (table-game-ready).
    /// </summary>
    public class GameReadyBean : BaseBean
    {
    }
}
