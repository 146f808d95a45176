namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// An AIC change of a player pushed by the server (type and details).
    /// </summary>
    public class CentrifugeAICDetails
    {
        public string type;
        public AicDetailsData AicDetails;
    }
}
