namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// A note the user keeps on another player.
    /// </summary>
    public class UserNote
    {
    }
}
