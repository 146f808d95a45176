// Stand-in for the first-commit WindowController (src/WindowController.cs), not yet in the build; delete this file when it comes in.
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Components.Player_Component;

public class WindowController : GenericMonoSingleton<WindowController>
{
    public void Focus() => StandIn.Called(this, nameof(Focus));
}
