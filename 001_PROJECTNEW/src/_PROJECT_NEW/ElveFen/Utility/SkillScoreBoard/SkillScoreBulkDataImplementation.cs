namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// Bulk skill-score data as its listeners take it.
    /// </summary>
    public class SkillScoreBulkDataImplementation
    {
        public SkillScoreBulkDataPojo.Root SkillScoreBulkDataPojo;
    }
}
