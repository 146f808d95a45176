namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler
{
    /// <summary>
    /// State of the hand and the seats at the open table, as the table's events set it.
    /// </summary>
    public static class GameState
    {
        /// <summary>
        /// Whether the user sits at this table (false while only watching).
        /// </summary>
        public static bool CurrentPlayerSeated;
    }
}
