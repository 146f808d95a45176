using Newtonsoft.Json.Linq;

namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// The table's language ("msg" of LANGUAGE_CONFIG): the server's language id and the remote
    /// strings table, used when featureEnabled.
    /// </summary>
    public class LanguageLocalizationConfig
    {
        public bool featureEnabled;
        public string languageId;
        public JObject Table;
    }
}
