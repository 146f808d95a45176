// Stand-in for the leaderboard's held stack updates (PendingStackHandler).
namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class PendingStackHandler
    {
        public void ExecuteActionsOnHold() => StandIn.Called(this, nameof(ExecuteActionsOnHold));
    }
}
