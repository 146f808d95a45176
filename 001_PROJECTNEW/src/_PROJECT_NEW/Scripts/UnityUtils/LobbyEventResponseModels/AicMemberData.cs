namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The user's All-In Club membership and power-up state.
    /// </summary>
    public class AicMemberData
    {
        public bool isPowerActive;
        public int totalPowerupCount;
        public int powerUpUsedCount;
        public string powerUpEndTime;
    }
}
