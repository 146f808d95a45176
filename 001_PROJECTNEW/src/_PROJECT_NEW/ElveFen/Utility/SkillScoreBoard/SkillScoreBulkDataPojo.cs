using System.Collections.Generic;

namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// Skill-score data of many users at once.
    /// </summary>
    public class SkillScoreBulkDataPojo
    {
        public class Root : Dictionary<string, object>
        {
        }
    }
}
