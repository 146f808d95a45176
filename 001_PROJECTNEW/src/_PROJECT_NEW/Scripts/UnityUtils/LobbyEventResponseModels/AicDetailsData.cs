namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// A player's AIC details in a pushed change.
    /// </summary>
    public class AicDetailsData
    {
        public long userId;
        public string userName;
        public bool? aicActiveMember;
        public string aicExpiryDate;
        public bool? powerUpActive;
        public string powerUpExpiryTime;
    }
}
