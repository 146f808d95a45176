// Stand-in for a seat's All-In Club badge (a feature of its own): keeps whether the action
// multiplier badge shows.
using UnityEngine;

namespace _PROJECT_NEW.AllInClub
{
    public class PlayerAICComponent : MonoBehaviour
    {
        public bool ActionMultiplierBadgeActive;

        public void IsActionMultiplierBadgeActive(bool active) => ActionMultiplierBadgeActive = active;
    }
}
