// Stand-in for the splash-the-pot animation (SplashThePotAnimComponent): remembers the splash it was
// started with.
using PBCommon.TableEvents.Model;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class SplashThePotAnimComponent : UnityEngine.MonoBehaviour
    {
        public SplashThePotBean startedWith;

        public void StartAnimation(SplashThePotBean splashThePotBean) => startedWith = splashThePotBean;
    }
}
