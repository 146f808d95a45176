// Stand-in for the EV cash-out view (EVCashoutComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class EVCashoutComponent : MonoBehaviour
{
    public void ShowToastMessageForEVDecision(MessageBean messageBean) => StandIn.Called(this, nameof(ShowToastMessageForEVDecision), new object[] { messageBean });
}
