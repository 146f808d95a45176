namespace _PROJECT_NEW.Scripts.LobbyData
{
    /// <summary>
    /// The user's All-In Club membership, as the lobby sends it.
    /// </summary>
    public class AicMemberData
    {
        public bool aicActiveMember;
        public double rakeBackPowerUpRatio;
    }
}
