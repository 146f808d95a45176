// Stand-in for the first-commit ScriptReferenceManager (src/ScriptReferenceManager.cs), which issue 7 brings into the build; delete this file when it does.
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;

public class ScriptReferenceManager : GenericMonoSingleton<ScriptReferenceManager>
{
    public HudStatsView hudStatsComponent;
    public GameStatPromptOnHover gameStatPromptOnHover;
    public NetworkLatencyMonitor networkLatencyMonitor;
    public OffloadChipsComponent OffloadChipsComponent;
    public LeaderBoardGamification LeaderBoardGamification;
    public EVCashoutComponent EVCashoutComponent;
    public InteractiveRITUI InteractiveRITUI;
    public SplashAnimationComponent SplashWinnerAnimation;
    public ResponsibleGamingManager ResponsibleGamingManager;
}
