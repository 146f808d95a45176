// Stand-in for the table's PersonalisedTCompo (the personalised target panel, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class PersonalisedTCompo : MonoBehaviour
    {
    }
}
