// Stand-in for the first-commit SplashThePotInfoPopup (src/SplashThePotInfoPopup.cs), which issue 8 brings into the build; delete this file when it does.
using UnityEngine;

public class SplashThePotInfoPopup : MonoBehaviour
{
    public void SetupUI() => StandIn.Called(this, nameof(SetupUI));
}
