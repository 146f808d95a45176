namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Tournament state in table-init.
    /// </summary>
    public class CommonTournamentBean
    {
        public bool isPausedForMergeAndBalance;
    }
}
