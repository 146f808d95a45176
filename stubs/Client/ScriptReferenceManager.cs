// Temporary stand-in for the first commit's ScriptReferenceManager (src/ScriptReferenceManager.cs,
// which the popups issue brings into the build): only the scene references the buy-in, splash and
// bomb pot views read. Delete this file when the real one is in the build.
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;

public class ScriptReferenceManager : GenericMonoSingleton<ScriptReferenceManager>
{
    public PlayersComponent playersComponent;
    public TableComponentAnim tableComponentAnim;
}
