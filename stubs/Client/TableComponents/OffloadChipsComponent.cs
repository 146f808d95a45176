// Stand-in for the table's OffloadChipsComponent (the chips offload panel, a whole feature).
using PBCommon.TableEvents.Model;
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class OffloadChipsComponent : MonoBehaviour
    {
        public void InitializeAutoOffload(OffloadChipsBean offloadChipsBean) => StandIn.Called(this, nameof(InitializeAutoOffload), new object[] { offloadChipsBean });
        public void ShowOffloadSuccessUI(object data) => StandIn.Called(this, nameof(ShowOffloadSuccessUI), new object[] { data });
        public void ShowOffloadFailurePopup(string message) => StandIn.Called(this, nameof(ShowOffloadFailurePopup), new object[] { message });
    }
}
