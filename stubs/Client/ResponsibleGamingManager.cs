// Stand-in for the responsible-gaming limits (ResponsibleGamingManager).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;

public class ResponsibleGamingManager : MonoBehaviour
{
    public bool CheckResponsibleGaming(int errorCode = 0)
    {
        StandIn.Called(this, nameof(CheckResponsibleGaming), errorCode);
        return default;
    }
}
