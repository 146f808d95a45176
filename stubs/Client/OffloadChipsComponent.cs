// Stand-in for the chips offload view (OffloadChipsComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class OffloadChipsComponent : MonoBehaviour
{
    public void InitializeAutoOffload(OffloadChipsBean offloadChipsBean) => StandIn.Called(this, nameof(InitializeAutoOffload), new object[] { offloadChipsBean });
    public void ShowOffloadSuccessUI(object data) => StandIn.Called(this, nameof(ShowOffloadSuccessUI), new object[] { data });
    public void ShowOffloadFailurePopup(string message) => StandIn.Called(this, nameof(ShowOffloadFailurePopup), new object[] { message });
}
