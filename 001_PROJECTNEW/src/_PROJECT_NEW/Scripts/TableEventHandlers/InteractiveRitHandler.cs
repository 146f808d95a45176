using PBCommon.TableEvents.Enums;
using _PROJECT_NEW.Scripts.UnityUtils;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// The player's answer to the run-it-multiple-times prompt.
    /// </summary>
    public static class InteractiveRitHandler
    {
        public static void ProcessOptions(InteractiveRITOption option)
        {
            UnityLogger.Instance.Log("[InteractiveRIT] option chosen: " + option);
        }
    }
}
