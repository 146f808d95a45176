namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The lobby's AIC action multiplier reply ("msg"), shown in the HUD stats.
    /// </summary>
    public class ActionMultiplierResponse
    {
    }
}
