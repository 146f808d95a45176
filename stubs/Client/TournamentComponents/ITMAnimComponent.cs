// Stand-in for the table's ITMAnimComponent (the in-the-money chip effects on the seats):
// remembers the seat indexes it was asked to animate.
using System.Collections.Generic;
using UnityEngine;

namespace TournamentComponents
{
    public class ITMAnimComponent : MonoBehaviour
    {
        public readonly List<int> PlayedSeatIndexes = new List<int>();

        public void PlayITMAnimation(int seatIndex) => PlayedSeatIndexes.Add(seatIndex);
    }
}
