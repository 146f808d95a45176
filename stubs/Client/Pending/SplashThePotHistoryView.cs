// Stand-in for the first-commit SplashThePotHistoryView (src/SplashThePotHistoryView.cs), which issue 8 brings into the build; delete this file when it does.
using UnityEngine;

public class SplashThePotHistoryView : MonoBehaviour
{
    public void OutAnim() => StandIn.Called(this, nameof(OutAnim));
}
