using System.Collections.Generic;

namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// Skill-score data of the table's players, by user id.
    /// </summary>
    public class SkillScoreDataPojo
    {
        public class Root : Dictionary<string, UserSkillScore>
        {
        }
        public class UserSkillScore
        {
            public bool? AicMember;
            public string MembershipExpiryDate;
            public bool? IsPowerActive;
            public string PowerUpEndTime;
        }
    }
}
