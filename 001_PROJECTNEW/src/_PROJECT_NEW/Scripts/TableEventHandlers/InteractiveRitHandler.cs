using PBClient;
using PBCommon.TableEvents.Enums;

namespace _PROJECT_NEW.Scripts.TableEventHandlers
{
    /// <summary>
    /// Sends the player's answer to the run-it-multiple-times prompt (show-interactive-rit-options).
    /// </summary>
    public static class InteractiveRitHandler
    {
        public static void ProcessOptions(InteractiveRITOption option)
        {
            ClientEventHandler.Send("interactive-rit-options", new { option = option.ToString() });
        }
    }
}
