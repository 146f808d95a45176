// Stand-in for the game results panel (GameResultsPanelComponent); hands the table specification to
// the TableSpecificationComponent it holds.
using UnityEngine;
using PBCommon.TableEvents.Model;

public class GameResultsPanelComponent : MonoBehaviour
{
    public TableSpecificationComponent TableSpecificationComponent;
    public void Show(UserProfitLossBean userProfitLossBean) => StandIn.Called(this, nameof(Show), new object[] { userProfitLossBean });
    public void SetTableSpecificationData(TableSpecification tableSpecification) => TableSpecificationComponent.SetSpecificationData(tableSpecification);
}
