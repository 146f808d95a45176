using PBClient;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Joins the waiting list with the amount to buy in for when a seat opens, or with join false
    /// leaves it (answered with table-waiting-list).
    /// </summary>
    public static class WaitingListHandler
    {
        public static void JoinWaitingList(bool join, decimal amount)
        {
            ClientEventHandler.Send("table-waiting-list", new { join, amount });
        }
    }
}
