namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// Skill score stats of the table's players (WINNER_DETAILS, THREE_BET_USER_STATS).
    /// </summary>
    public class SkillScoreDataPojo
    {
        public class Root
        {
        }
    }
}
