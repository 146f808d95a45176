namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// The skill score board ("msg" of SKILL_SCORE_BOARD).
    /// </summary>
    public class SkillScoreDataVO
    {
    }
}
