namespace Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// A notice of new tournament tickets (IN_APP_NOTIFICATIONS); Message is the backend's text.
    /// </summary>
    public class CentrifugeMyTicketsDetails
    {
        public string Message;
    }
}
