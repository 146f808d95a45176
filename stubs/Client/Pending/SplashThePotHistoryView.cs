// Stand-in for the first-commit SplashThePotHistoryView (src/SplashThePotHistoryView.cs), which issue 8 brings into the build; delete this file when it does.
using System;
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using TournamentComponents;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Components.Player_Component;

public class SplashThePotHistoryView : MonoBehaviour
{
    public void OutAnim() => StandIn.Called(this, nameof(OutAnim));
}
