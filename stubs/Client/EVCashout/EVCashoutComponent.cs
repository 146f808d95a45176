// Stand-in for the table's EVCashoutComponent (the EV cashout feature).
using PBCommon.TableEvents.Model;
using UnityEngine;

namespace _PROJECT_NEW.Components.EVCashout
{
    public class EVCashoutComponent : MonoBehaviour
    {
        public void ShowToastMessageForEVDecision(MessageBean messageBean) => StandIn.Called(this, nameof(ShowToastMessageForEVDecision), new object[] { messageBean });
    }
}
