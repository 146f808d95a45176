namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A player eliminated for a bounty.
    /// </summary>
    public class EliminationDetail
    {
    }
}
