namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// Skill score stats of many players at once (WINNER_DETAILS_BULK).
    /// </summary>
    public class SkillScoreBulkDataPojo
    {
        public class Root
        {
        }
    }
}
