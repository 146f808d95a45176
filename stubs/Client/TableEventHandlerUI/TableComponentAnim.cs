// Stand-in for the table's animated panels (UI): prints the personalised target icon toggles.
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class TableComponentAnim : MonoBehaviour
    {
        public void TogglePTIcon() => StandIn.Called(this, nameof(TogglePTIcon));
        public Transform PanelHolder;
        public void ToggleIcons(bool isActive) => StandIn.Called(this, nameof(ToggleIcons), new object[] { isActive });
    }
}
