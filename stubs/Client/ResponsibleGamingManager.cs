// Stand-in for the responsible-gaming limits (ResponsibleGamingManager).
using UnityEngine;

public class ResponsibleGamingManager : MonoBehaviour
{
    public bool CheckResponsibleGaming(int errorCode = 0)
    {
        StandIn.Called(this, nameof(CheckResponsibleGaming), new object[] { errorCode });
        return default;
    }
}
