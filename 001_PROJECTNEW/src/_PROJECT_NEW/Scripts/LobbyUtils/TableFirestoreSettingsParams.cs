
namespace _PROJECT_NEW.Scripts.LobbyUtils
{
    /// <summary>
    /// The user's table settings to store in the lobby's Firestore.
    /// </summary>
    public class TableFirestoreSettingsParams
    {
        public UserFireStoreSetting settings;

        public TableFirestoreSettingsParams(UserFireStoreSetting settings)
        {
            this.settings = settings;
        }
    }
}
