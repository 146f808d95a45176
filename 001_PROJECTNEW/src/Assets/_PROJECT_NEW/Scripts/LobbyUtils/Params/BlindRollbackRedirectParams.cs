namespace Assets._PROJECT_NEW.Scripts.LobbyUtils.Params
{
    /// <summary>
    /// Parameters of the lobby's blind rollback screen.
    /// </summary>
    public class BlindRollbackRedirectParams
    {
    }
}
