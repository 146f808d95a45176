namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// The action multiplier figures.
    /// </summary>
    public class ActionMultiplierResponse
    {
    }
}
