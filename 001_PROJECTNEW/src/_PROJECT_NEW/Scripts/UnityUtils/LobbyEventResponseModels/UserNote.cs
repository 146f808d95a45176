namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// A note the user keeps on another player, with its colour (a hex colour string).
    /// </summary>
    public class UserNote
    {
        public int? UserId;
        public string Message;
        public string Color;
    }
}
