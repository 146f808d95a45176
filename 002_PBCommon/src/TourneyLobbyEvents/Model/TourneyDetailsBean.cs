namespace PBCommon.TourneyLobbyEvents.Model
{
    /// <summary>
    /// The tournament's details as the table shows them.
    /// </summary>
    public class TourneyDetailsBean
    {
        /// <summary>
        /// The tournament a satellite table qualifies for.
        /// </summary>
        public class ParentTournamentData
        {
            public string tournamentName;

            /// <summary>
            /// Start time as a Unix timestamp.
            /// </summary>
            public long startTime;
        }
    }
}
