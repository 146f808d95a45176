namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// A user's player-of-the-year leaderboard entry.
    /// </summary>
    public class PoyLeaderboardUserInfo
    {
    }
}
