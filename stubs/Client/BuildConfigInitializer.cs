// Stand-in for the build configuration (BuildConfigInitializer).
public static class BuildConfigInitializer
{
    public static BuildConfig CurrentBuildConfig = new BuildConfig();
    public class BuildConfig
    {
        public bool isDebugLogEnabled;
    }
}
