namespace PBCommon.TourneyLobbyEvents.Model
{
    /// <summary>
    /// A tournament's details.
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
