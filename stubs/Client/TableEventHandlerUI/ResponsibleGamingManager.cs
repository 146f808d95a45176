// Stand-in for the table's ResponsibleGamingManager (responsible gaming limits and prompts, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class ResponsibleGamingManager : MonoBehaviour
    {
        public bool CheckResponsibleGaming(int errorCode = 0)
        {
            StandIn.Called(this, nameof(CheckResponsibleGaming), new object[] { errorCode });
            return default;
        }
    }
}
