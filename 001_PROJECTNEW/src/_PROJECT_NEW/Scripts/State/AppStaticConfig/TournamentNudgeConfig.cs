using System.Collections.Generic;

namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Which tournament notifications (nudges) show, for how long (Duration, in milliseconds), and
    /// per live stage.
    /// </summary>
    public class TournamentNudgeConfig
    {
        public bool Enabled;
        public int Duration;
        public bool ShowStarPlayerJoined;
        public bool ShowYouAreInITM;
        public Dictionary<string, TournamentNudgeStageConfig> Stages;
    }
}
