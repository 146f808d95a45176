// Stand-in for the table's SpecialPlayerTagManager (special player tags, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Scripts.SpecialPlayerTag
{
    public class SpecialPlayerTagManager : MonoBehaviour
    {
    }
}
