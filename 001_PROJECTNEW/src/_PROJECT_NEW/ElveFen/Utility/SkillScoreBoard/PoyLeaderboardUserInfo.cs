namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// The user's place on the player of the year leaderboard ("msg" of POY_LEADERBOARDS).
    /// </summary>
    public class PoyLeaderboardUserInfo
    {
    }
}
