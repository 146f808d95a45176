// Stand-in for the table's EVCashoutComponent (the EV cashout feature).
using UnityEngine;

namespace _PROJECT_NEW.Components.EVCashout
{
    public class EVCashoutComponent : MonoBehaviour
    {
    }
}
