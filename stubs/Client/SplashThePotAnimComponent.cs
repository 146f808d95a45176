// Stand-in for the splash the pot animation (SplashThePotAnimComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class SplashThePotAnimComponent : MonoBehaviour
{
    public SplashThePotBean startedWith;

    public void StartAnimation(SplashThePotBean splashThePotBean)
    {
        startedWith = splashThePotBean;
        StandIn.Called(this, nameof(StartAnimation), new object[] { splashThePotBean });
    }
}
