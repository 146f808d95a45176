// Stand-in for the throwables request (ThrowableHandler): logs and remembers the last throwable sent,
// with the 1-based seats it was thrown from and at.
using UnityEngine;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    public static class ThrowableHandler
    {
        public static (int fromSeat, int toSeat, int throwableId)? LastSent;

        public static void SendThrowable(int fromSeat, int toSeat, int throwableId)
        {
            LastSent = (fromSeat, toSeat, throwableId);
            Debug.Log($"[ThrowableHandler] throwable {throwableId} from seat {fromSeat} to seat {toSeat}");
        }
    }
}
