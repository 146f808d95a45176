// Stand-in for the splash winner animation (SplashAnimationComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class SplashAnimationComponent : MonoBehaviour
{
    public void DistributeSplashPrizeToPlayers(SplashInfoSharedBonusBean splashInfoSharedBonusBean) => StandIn.Called(this, nameof(DistributeSplashPrizeToPlayers), new object[] { splashInfoSharedBonusBean });
}
