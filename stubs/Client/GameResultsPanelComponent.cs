// Stand-in for the game results panel (GameResultsPanelComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class GameResultsPanelComponent : MonoBehaviour
{
    public TableSpecificationComponent TableSpecificationComponent;
    public void Show(UserProfitLossBean userProfitLossBean) => StandIn.Called(this, nameof(Show), new object[] { userProfitLossBean });
    public void SetTableSpecificationData(TableSpecification tableSpecification) => StandIn.Called(this, nameof(SetTableSpecificationData), new object[] { tableSpecification });
}
