namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A tournament deal running at table-init, as a spectator sees it.
    /// </summary>
    public class DealInfoSpectatorBean
    {
        public bool isDealRunning;
        public long dealStartTime;
        public long dealAcceptanceTime;
    }
}
