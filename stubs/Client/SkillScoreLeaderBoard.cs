// Stand-in for the skill-score leaderboard (SkillScoreLeaderBoard).
using System;

namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    public class SkillScoreLeaderBoard
    {
        public static Action<PoyLeaderboardUserInfo> UpdatePoyLeaderboardInfo;
    }
}
