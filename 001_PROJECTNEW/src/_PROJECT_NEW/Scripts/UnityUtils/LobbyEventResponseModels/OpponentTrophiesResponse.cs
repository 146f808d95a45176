namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The opponents' trophies ("msg" of GET_OPPONENTS_TROPHIES), shown in the HUD's trophy cabinet.
    /// </summary>
    public class OpponentTrophiesResponse
    {
    }
}
