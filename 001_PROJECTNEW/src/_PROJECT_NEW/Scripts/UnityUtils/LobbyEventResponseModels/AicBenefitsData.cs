namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The All-In Club benefits in the user specific table data.
    /// </summary>
    public class AicBenefitsData
    {
    }
}
