// Stand-in for the tournament rebuy panel (TournamentRebuyComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class TournamentRebuyComponent : MonoBehaviour
{
    public void HideRebuyModal() => StandIn.Called(this, nameof(HideRebuyModal));
    public void ShowRebuyModal(ReBuyTimerBean reBuyTimerBean) => StandIn.Called(this, nameof(ShowRebuyModal), new object[] { reBuyTimerBean });
}
