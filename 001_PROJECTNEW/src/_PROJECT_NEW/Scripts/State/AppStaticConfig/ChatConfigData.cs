namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Chat settings of the static configuration.
    /// </summary>
    public class ChatConfigData
    {
        public bool TableChatWindowEnabled;
    }
}
