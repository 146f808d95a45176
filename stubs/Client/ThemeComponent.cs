// Stand-in for the table's theme loader (ThemeComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public static class ThemeComponent
{
    public static void LoadTableTheme() => StandIn.Called(typeof(ThemeComponent), nameof(LoadTableTheme));
}
