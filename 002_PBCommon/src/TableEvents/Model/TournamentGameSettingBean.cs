namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user's tournament settings in table-init.
    /// </summary>
    public class TournamentGameSettingBean
    {
        public bool autoRebuyEnabled;
    }
}
