// Stand-in for the EV cash-out view (EVCashoutComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class EVCashoutComponent : MonoBehaviour
{
    public void ShowToastMessageForEVDecision(MessageBean messageBean) => StandIn.Called(this, nameof(ShowToastMessageForEVDecision), new object[] { messageBean });
}
