// Stand-in for the special player tags feature: keeps the tags and the live status it was handed.
using System.Collections.Generic;
using UnityEngine;

namespace _PROJECT_NEW.Scripts.SpecialPlayerTag
{
    public class SpecialPlayerTagManager : MonoBehaviour
    {
        public static Dictionary<string, SpecialPlayerTagUser> LastTags;
        public static SpecialPlayerLiveStatus LastLiveStatus;

        public static void OnTagsDataReceived(Dictionary<string, SpecialPlayerTagUser> tags) => LastTags = tags;

        public static void OnLiveStatusReceived(SpecialPlayerLiveStatus status) => LastLiveStatus = status;
    }
}
