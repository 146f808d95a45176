// Stand-in for the ante row's icon switcher (AnteSpecIconHandler): counts the updates it was asked for.
namespace _PROJECT_NEW.Prefabs.Components
{
    public class AnteSpecIconHandler : UnityEngine.MonoBehaviour
    {
        public int updateCount;

        public void UpdateAnteIcon() => updateCount++;
    }
}
