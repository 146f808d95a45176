namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// A player's AIC membership and power-up state.
    /// </summary>
    public class AicMemberData
    {
        public bool aicActiveMember;
        public string membershipExpiryDate;
        public bool isPowerActive;
        public string powerUpEndTime;
    }
}
