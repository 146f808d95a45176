// Stand-in for the table's GameStatPromptOnHover (the stats prompt shown on hover, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class GameStatPromptOnHover : MonoBehaviour
    {
        public void Initialize(string listType) => StandIn.Called(this, nameof(Initialize), new object[] { listType });
    }
}
