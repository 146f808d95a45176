namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// A live push that another player's All-In Club membership or power-up changed.
    /// </summary>
    public class CentrifugeAICDetails
    {
    }
}
