// Stand-in for the info toast (InfoToastComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class InfoToastComponent : GenericMonoSingleton<InfoToastComponent>
{
    public void SetToastInfoText(string text) => StandIn.Called(this, nameof(SetToastInfoText), new object[] { text });
}
