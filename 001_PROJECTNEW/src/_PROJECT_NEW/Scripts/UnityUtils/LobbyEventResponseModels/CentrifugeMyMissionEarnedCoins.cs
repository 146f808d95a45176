namespace Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// Coins the user earned on a mission (MY_MISSION_EARNED_COINS, a list of them).
    /// </summary>
    public class CentrifugeMyMissionEarnedCoins
    {
    }
}
