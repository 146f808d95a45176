namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The table theme the lobby API returns ("msg" of its theme response).
    /// </summary>
    public class ThemeData
    {
        /// <summary>
        /// When the theme's assets last changed; a new value invalidates the cached images
        /// (LocalAssetDataHandler).
        /// </summary>
        public string AssetsUpdatedTimestamp { get; set; }
    }
}
