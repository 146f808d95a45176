namespace Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// Whether the AIC action multiplier applies to the user now (ACTION_MULTIPLIER).
    /// </summary>
    public class CentrifugeActionMultiplier
    {
        public bool IsActionMultiplierApplicable;
    }
}
