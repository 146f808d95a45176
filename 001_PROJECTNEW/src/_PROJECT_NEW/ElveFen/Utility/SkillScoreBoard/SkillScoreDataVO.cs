namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// A skill-score board's data.
    /// </summary>
    public class SkillScoreDataVO
    {
    }
}
