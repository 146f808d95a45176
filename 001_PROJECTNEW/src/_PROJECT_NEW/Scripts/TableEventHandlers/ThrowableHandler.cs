using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Throws an object from the user's seat at another, seats 1-based (shown with
    /// table-throw-objects-show).
    /// </summary>
    public static class ThrowableHandler
    {
        public static void SendThrowable(int fromSeatId, int toSeatId, int objectId)
        {
            ClientEventHandler.Send("table-throw-objects", new { fromSeatId, toSeatId, objectId });
        }
    }
}
