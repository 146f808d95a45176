// Stand-in for the table rules popups (GameTableRulesComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class GameTableRulesComponent : MonoBehaviour
{
    public void ShowInfoPopupsBasedOnPriority() => StandIn.Called(this, nameof(ShowInfoPopupsBasedOnPriority));
}
