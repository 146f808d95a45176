// Stand-in for the skill-score board (CPSkillScoreLeaderBoard).
using System;

namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    public class CPSkillScoreLeaderBoard
    {
        public static Action<SkillScoreDataVO> OnUpdateSkillScoreBoard;
    }
}
