namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    /// <summary>
    /// The user's settings kept in the lobby's Firestore; the flags record the new features whose
    /// description the user has opened.
    /// </summary>
    public class UserFireStoreSetting
    {
        public bool isEVChopNewFeatureDisplayed;
        public bool isRITNewFeatureDisplayed;
    }
}
