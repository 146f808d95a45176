namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// The tournament notifications shown at one live stage.
    /// </summary>
    public class TournamentNudgeStageConfig
    {
        public bool TableNudgeEnabled;
        public bool ShowRankUp;
        public bool ShowRankDown;
        public bool ShowChipLeaderChanged;
        public bool ShowPayJump;
        public bool ShowPlacesLeftForITM;
    }
}
