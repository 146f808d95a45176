// Stand-in for the splash winner animation (SplashAnimationComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class SplashAnimationComponent : MonoBehaviour
{
    public void DistributeSplashPrizeToPlayers(SplashInfoSharedBonusBean splashInfoSharedBonusBean) => StandIn.Called(this, nameof(DistributeSplashPrizeToPlayers), new object[] { splashInfoSharedBonusBean });
}
