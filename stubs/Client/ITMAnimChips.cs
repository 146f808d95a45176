// Stand-in for an in-the-money chip effect (ITMAnimChips).
using UnityEngine;

namespace TournamentComponents
{
    public class ITMAnimChips : MonoBehaviour
    {
    }
}
