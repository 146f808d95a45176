// Stand-in for the table's TableComponentAnim (the table's animations, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class TableComponentAnim : MonoBehaviour
    {
    }
}
