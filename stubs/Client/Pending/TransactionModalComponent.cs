// Stand-in for the first-commit TransactionModalComponent (src/TransactionModalComponent.cs), which issue 8 brings into the build; delete this file when it does.
using System;
using UnityEngine;
using PBCommon.TableEvents.Model;

public class TransactionModalComponent : MonoBehaviour
{
    public delegate void UpdateChipsDelegate(string chips);
    public static UpdateChipsDelegate onUpdatePracticeChips;
    public static Action<ReserveSeatBean> onShowBuyinModal;
    public static Action<TakeSeatBean> onHandleTakeSeatResponse;
    public static Action<TopUpLoadBean> onShowTopupModal;
    public static Action<UserBalanceBean> onShowWaitlistModal;
}
