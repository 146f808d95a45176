// Stand-in for the resource loader (ResourceLoader).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public static class ResourceLoader
{
    public static void UnloadAllResources() => StandIn.Called(typeof(ResourceLoader), nameof(UnloadAllResources));
}
