// Stand-in for the game statistics prompt (GameStatPromptOnHover).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class GameStatPromptOnHover : MonoBehaviour
{
    public void Initialize(string listType) => StandIn.Called(this, nameof(Initialize), new object[] { listType });
}
