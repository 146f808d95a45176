// Stand-in for the table's TableComponentAnim (the table's animations, a whole feature): holds the
// holder that side panels are put under.
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class TableComponentAnim : MonoBehaviour
    {
        public Transform PanelHolder;
    }
}
