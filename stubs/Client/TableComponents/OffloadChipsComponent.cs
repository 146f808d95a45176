// Stand-in for the table's OffloadChipsComponent (the chips offload panel, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class OffloadChipsComponent : MonoBehaviour
    {
    }
}
