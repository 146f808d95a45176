namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Dynamic rake settings.
    /// </summary>
    public class DynamicRakeConfigData
    {
        public string TableSpecIconUrl;
    }
}
