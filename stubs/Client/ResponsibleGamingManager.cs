// Stand-in for the responsible-gaming limits (ResponsibleGamingManager).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class ResponsibleGamingManager : MonoBehaviour
{
    public bool CheckResponsibleGaming(int errorCode = 0)
    {
        StandIn.Called(this, nameof(CheckResponsibleGaming), new object[] { errorCode });
        return default;
    }
}
