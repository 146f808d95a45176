// Stand-in for the table's SplashAnimationComponent (the splash winner animation, a whole feature).
using PBCommon.TableEvents.Model;
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class SplashAnimationComponent : MonoBehaviour
    {
        public void DistributeSplashPrizeToPlayers(SplashInfoSharedBonusBean splashInfoSharedBonusBean) => StandIn.Called(this, nameof(DistributeSplashPrizeToPlayers), new object[] { splashInfoSharedBonusBean });
    }
}
