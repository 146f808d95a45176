namespace PBCommon.TableEvents.Utils
{
    /// <summary>
    /// Tells whether a table-init snapshot is for a newer hand than the one the table shows.
    /// </summary>
    public static class StaleHandSnapshot
    {
        /// <summary>
        /// True when the snapshot's hand id is above both the hand the table shows and the last
        /// hand it saw reset. Ids that are missing or not numeric count as 0.
        /// </summary>
        public static bool IsTableShowingStaleHand(string tableGameHandId, string lastResetGameHandId, string snapshotGameHandId)
        {
            long.TryParse(tableGameHandId, out var table);
            long.TryParse(lastResetGameHandId, out var lastReset);
            long.TryParse(snapshotGameHandId, out var snapshot);
            return snapshot > 0 && snapshot > table && snapshot > lastReset;
        }
    }
}
