namespace _PROJECT_NEW.Scripts.Models
{
    /// <summary>
    /// The user's chat choices at the table, saved with the user's prefs (UserPrefs).
    /// </summary>
    public struct ChatSettings
    {
        public bool muteSpectator;
        public bool hideChatBubbles;
        public bool muteAllChats;
        public bool muteThrowables;
    }
}
