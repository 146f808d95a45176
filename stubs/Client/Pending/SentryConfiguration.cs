// Stand-in for the first-commit SentryConfiguration (src/SentryConfiguration.cs), not yet in the build; delete this file when it comes in.
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Components.Player_Component;

public class SentryConfiguration
{
    public static SentryConfiguration Instance { get; } = new SentryConfiguration();
    public void ConfigureUserDetails(string userName, string mailId = null) => StandIn.Called(this, nameof(ConfigureUserDetails), userName, mailId);
}
