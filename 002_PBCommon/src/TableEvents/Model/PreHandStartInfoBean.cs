using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Before a tournament hand (pre-hand-info).
    /// </summary>
    public class PreHandStartInfoBean : BaseBean
    {
        public TournamentStages? tournamentCurrentStage;
    }
}
