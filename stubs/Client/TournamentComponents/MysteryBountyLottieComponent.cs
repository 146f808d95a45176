// Stand-in for the table's MysteryBountyLottieComponent (the mystery bounty animations, a whole
// feature).
using UnityEngine;

namespace TournamentComponents
{
    public class MysteryBountyLottieComponent : MonoBehaviour
    {
    }
}
