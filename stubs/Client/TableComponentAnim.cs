// Stand-in for the table's icon animations (TableComponentAnim).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class TableComponentAnim : MonoBehaviour
    {
        public void ToggleIcons(bool isActive) => StandIn.Called(this, nameof(ToggleIcons), new object[] { isActive });
    }
}
