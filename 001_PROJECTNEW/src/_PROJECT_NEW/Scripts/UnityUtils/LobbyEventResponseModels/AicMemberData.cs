namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The user's All-In Club membership and power-up state, as the lobby sends it.
    /// </summary>
    public class AicMemberData
    {
        public bool aicActiveMember;
        public double rakeBackPowerUpRatio;
        public string membershipExpiryDate;
        public bool isPowerActive;
        public int totalPowerupCount;
        public int powerUpUsedCount;
        public string powerUpEndTime;
    }
}
