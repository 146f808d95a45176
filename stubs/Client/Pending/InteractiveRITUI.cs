// Stand-in for the first-commit InteractiveRITUI (src/InteractiveRITUI.cs), not yet in the build; delete this file when it comes in.
using System;
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using TournamentComponents;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Components.Player_Component;

public class InteractiveRITUI : MonoBehaviour
{
    public void ToggleInfoToast(MessageBean messageBean) => StandIn.Called(this, nameof(ToggleInfoToast), new object[] { messageBean });
}
