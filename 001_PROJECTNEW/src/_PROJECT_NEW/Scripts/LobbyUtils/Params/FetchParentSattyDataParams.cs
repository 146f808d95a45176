namespace _PROJECT_NEW.Scripts.LobbyUtils.Params
{
    /// <summary>
    /// Request for a qualifier tournament's parent satellite.
    /// </summary>
    public class FetchParentSattyDataParams
    {
        public string tournamentId;
        public FetchParentSattyDataParams(string tournamentId)
        {
            this.tournamentId = tournamentId;
        }
    }
}
