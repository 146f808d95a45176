namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// A player's bad-beat figures.
    /// </summary>
    public class BadBeatResponse
    {
    }
}
