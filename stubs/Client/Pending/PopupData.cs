// Stand-in for the PopupData of the first-commit PopupManager, which issue 7 writes; delete this file when it does.
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Components.Player_Component;

public class PopupData
{
    public AppStringKey Title;
    public AppStringKey Description;
    public AppStringKey PrimaryButton;
}
