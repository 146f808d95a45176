// Stand-in for the chips offload view (OffloadChipsComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;

public class OffloadChipsComponent : MonoBehaviour
{
    public void InitializeAutoOffload(OffloadChipsBean offloadChipsBean) => StandIn.Called(this, nameof(InitializeAutoOffload), offloadChipsBean);
    public void ShowOffloadSuccessUI(object data) => StandIn.Called(this, nameof(ShowOffloadSuccessUI), data);
    public void ShowOffloadFailurePopup(string message) => StandIn.Called(this, nameof(ShowOffloadFailurePopup), message);
}
