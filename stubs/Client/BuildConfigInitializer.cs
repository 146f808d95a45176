// Stand-in for the build configuration (BuildConfigInitializer).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public static class BuildConfigInitializer
{
    public static BuildConfig CurrentBuildConfig = new BuildConfig();
    public class BuildConfig
    {
        public bool isDebugLogEnabled;
    }
}
