namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The parent tournament of a satellite table ("msg" of PARENT_SATTY_DATA).
    /// </summary>
    public class ParentSattyResponse
    {
        public string tourneyName;
        public string tourneyShortName;

        /// <summary>
        /// Start time as a Unix timestamp.
        /// </summary>
        public long startTime;
    }
}
