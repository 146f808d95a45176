namespace _PROJECT_NEW.Scripts.LobbyData
{
    /// <summary>
    /// The All-In Club's benefits, as the lobby sends them.
    /// </summary>
    public class AicBenefitsData
    {
        public string powerUpDurationInHours;
    }
}
