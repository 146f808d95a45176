// Stand-in for the table's SplashAnimationComponent (the splash winner animation, a whole feature).
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class SplashAnimationComponent : MonoBehaviour
    {
    }
}
