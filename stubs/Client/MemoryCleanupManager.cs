// Stand-in for the memory cleanup (MemoryCleanupManager).
namespace _PROJECT_NEW.Scripts.MemoryOptimization
{
    public class MemoryCleanupManager : GenericMonoSingleton<MemoryCleanupManager>
    {
        public void EvaluateAndCleanup() => StandIn.Called(this, nameof(EvaluateAndCleanup));
    }
}
