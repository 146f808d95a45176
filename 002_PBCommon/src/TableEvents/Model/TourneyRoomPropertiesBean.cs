/*
 * Plain flags and ids for a tournament table, with no logic. No field is nullable, so a flag
 * missing from the payload reads as false and tournamentId reads as 0.
 */
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament's settings of a tournament table (table-tourney-room-properties).
    /// </summary>
    public class TourneyRoomPropertiesBean : BaseBean
    {
        public bool themeChangeAllowed;
        public bool isMultiDayQualifier;
        public bool isMultiDayFinishByPlayerCount;
        public bool isMysteryBountyEnabled;
        public bool isGoldenBountyEnabled;
        public bool showYouAreInITM;
        public long tournamentId;
        public bool isFreeRoll;
        public bool isSitAndGo;
    }
}
