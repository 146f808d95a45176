// Stand-in for the table's TourneyInfoComponent (the tournament info panel, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class TourneyInfoComponent : MonoBehaviour
    {
    }
}
