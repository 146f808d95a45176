using System;
using System.Collections.Generic;

namespace _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard
{
    /// <summary>
    /// The HUD statistics of the table's players, by user id.
    /// </summary>
    public class HudStatsResponse
    {
        public Dictionary<string, Type> msg;
    }
}
