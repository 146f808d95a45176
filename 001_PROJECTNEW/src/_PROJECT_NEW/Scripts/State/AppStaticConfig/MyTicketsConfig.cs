namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Tournament ticket notices at the table. TableNudgeMessage names a config text
    /// ("myTicketsConfig.tableNudgeMessage"); ShowBackendMessage allows the push's own text.
    /// </summary>
    public class MyTicketsConfig
    {
        public bool IsFeatureEnabled;
        public string TableNudgeMessage;
        public bool ShowBackendMessage;
    }
}
