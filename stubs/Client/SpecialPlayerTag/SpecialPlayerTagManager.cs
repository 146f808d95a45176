// Stand-in for the special player tags feature: prints the tags and the live status it was handed.
using System.Collections.Generic;
using UnityEngine;

namespace _PROJECT_NEW.Scripts.SpecialPlayerTag
{
    public class SpecialPlayerTagManager : MonoBehaviour
    {
        public static void OnTagsDataReceived(Dictionary<string, SpecialPlayerTagUser> tags) =>
            StandIn.Called(typeof(SpecialPlayerTagManager), nameof(OnTagsDataReceived), tags);

        public static void OnLiveStatusReceived(SpecialPlayerLiveStatus status) =>
            StandIn.Called(typeof(SpecialPlayerTagManager), nameof(OnLiveStatusReceived), status);
    }
}
