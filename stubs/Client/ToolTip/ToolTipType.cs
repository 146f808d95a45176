// Stand-in for the place of the client's tooltip prompt beside what it points at.
namespace Assets._PROJECT_NEW.Prefabs.Overlays.Prompts.Prefabs.ToolTip
{
    public enum ToolTipType
    {
        BOTTOM_LEFT
    }
}
