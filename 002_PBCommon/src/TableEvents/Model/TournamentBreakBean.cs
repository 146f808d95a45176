/*
 * Plain data for a tournament break; the start and end times arrive as strings and are not parsed
 * here.
 */
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A tournament break (tournament-break).
    /// </summary>
    public class TournamentBreakBean : BaseBean
    {
        public string breakEndTimeStamp;
        public string breakStartTimeStamp;
        public string breakStatus;
        public bool isFinalTableBreak;
    }
}
