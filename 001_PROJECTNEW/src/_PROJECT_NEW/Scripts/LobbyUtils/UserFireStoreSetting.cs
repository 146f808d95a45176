namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    /// <summary>
    /// The user's settings the lobby keeps in Firestore (which new features were shown).
    /// </summary>
    public class UserFireStoreSetting
    {
        public bool isEVChopNewFeatureDisplayed;
        public bool isRITNewFeatureDisplayed;
    }
}
