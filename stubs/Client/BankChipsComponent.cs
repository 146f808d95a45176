// Stand-in for the pot chips view (BankChipsComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class BankChipsComponent : MonoBehaviour
{
    public void CollectChips(int[] seatIndexes, bool isFromTableInit) => StandIn.Called(this, nameof(CollectChips), seatIndexes, isFromTableInit);
    public void Reset() => StandIn.Called(this, nameof(Reset));
    public void UpdatePotsAmounts(PotInfoBean potInfoBean, bool isFromTableInit) => StandIn.Called(this, nameof(UpdatePotsAmounts), potInfoBean, isFromTableInit);
    public void UpdateSplashPotAmount(double amount) => StandIn.Called(this, nameof(UpdateSplashPotAmount), new object[] { amount });
    public void UpdateTotalPotAmount(double amount) => StandIn.Called(this, nameof(UpdateTotalPotAmount), new object[] { amount });
    public void UpdateBoardPotUI(int boardCount) => StandIn.Called(this, nameof(UpdateBoardPotUI), new object[] { boardCount });
    public void SetParent(Transform parent) => StandIn.Called(this, nameof(SetParent), new object[] { parent });
}
