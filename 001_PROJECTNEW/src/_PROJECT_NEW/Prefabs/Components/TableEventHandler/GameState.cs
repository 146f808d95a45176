namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler
{
    /// <summary>
    /// State of the game at the open table.
    /// </summary>
    public static class GameState
    {
        /// <summary>
        /// True while the user holds a seat at this table (not a spectator).
        /// </summary>
        public static bool CurrentPlayerSeated;

        /// <summary>
        /// True while a new cash feature (EV cashout, RIT) is marked new and not yet opened.
        /// </summary>
        public static bool IsAnyNewCashFeatureAvailable()
        {
            return (TableDataManager.ShowNewTagOnEVChopIsApplicable() && !TableDataManager.IsEVNewTagRevealed())
                   || (TableDataManager.ShowNewTagOnRITIsApplicable() && !TableDataManager.IsRITNewTagRevealed());
        }
    }
}
