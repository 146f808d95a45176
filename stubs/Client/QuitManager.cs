// Stand-in for leaving the table (QuitManager).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public static class QuitManager
{
    public static void Quit(bool gotoMaintainancePopup, bool gotoLobby, bool incrementCtaOnBackToTable) => StandIn.Called(typeof(QuitManager), nameof(Quit), gotoMaintainancePopup, gotoLobby, incrementCtaOnBackToTable);
}
