namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The pre-selected actions (table-player-advance-action).
    /// </summary>
    public class AdvanceActionBean : BaseBean
    {
        public int advanceActionId;
    }
}
