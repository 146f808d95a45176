// Stand-in for the tournament rebuy panel (TournamentRebuyComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class TournamentRebuyComponent : MonoBehaviour
{
    public void HideRebuyModal() => StandIn.Called(this, nameof(HideRebuyModal));
    public void ShowRebuyModal(ReBuyTimerBean reBuyTimerBean) => StandIn.Called(this, nameof(ShowRebuyModal), new object[] { reBuyTimerBean });
}
