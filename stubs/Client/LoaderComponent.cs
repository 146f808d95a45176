// Stand-in for the table's loader (LoaderComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class LoaderComponent : MonoBehaviour
{
    public void ToggleLoader(bool isActive, AppStringKey textKey) => StandIn.Called(this, nameof(ToggleLoader), isActive, textKey);
}
