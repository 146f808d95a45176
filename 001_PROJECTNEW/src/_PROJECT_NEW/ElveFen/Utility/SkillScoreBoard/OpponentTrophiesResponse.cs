namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// An opponent's trophies.
    /// </summary>
    public class OpponentTrophiesResponse
    {
    }
}
