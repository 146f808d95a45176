// Temporary stand-in for the first commit's src/ScriptReferenceManager.cs while that file is not in
// the build (the popups issue brings it in): only the references the lobby event handlers reach.
// Delete this file when src/ScriptReferenceManager.cs builds.
using _PROJECT_NEW.Components.Leaderboard;
using _PROJECT_NEW.Prefabs.Components.TableComponents;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;

public class ScriptReferenceManager : GenericMonoSingleton<ScriptReferenceManager>
{
    public HudStatsView hudStatsComponent;
    public PlayersComponent playersComponent;
    public LeaderboardPanelComponent leaderboardPanelComponent;
    public TableComponentAnim tableComponentAnim;
    public LeaderBoardGamification LeaderBoardGamification;
    public PersonalisedTCompo personalisedTCompo;
}
