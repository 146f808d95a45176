namespace PBCommon.TourneyLobbyEvents.Model
{
    /// <summary>
    /// The tournament's details as the table shows them.
    /// </summary>
    public class TourneyDetailsBean
    {
        public string tournamentName;
        public long startTime;
    }
}
