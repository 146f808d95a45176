// Stand-in for the table's seat handling (SeatInfo): the static hooks it raises when the user is
// seated, when the waiting list changes and when an all-in-or-fold table joins the waiting list.
using System;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class SeatInfo : UnityEngine.MonoBehaviour
    {
        public static Action<bool> onUserSeated;
        public static Action<bool> OnUpdateWaitingList;
        public static Action OnJoinWaitCallback;
    }
}
