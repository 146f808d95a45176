namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Restrictions of a room.
    /// </summary>
    public class RestrictedTableData
    {
        public bool? isCgwc;
    }
}
