namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The user's responsible gaming state in the user specific table data.
    /// </summary>
    public class ResponsibleGamingData
    {
    }
}
