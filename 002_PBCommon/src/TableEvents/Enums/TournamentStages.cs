namespace PBCommon.TableEvents.Enums
{
    /// <summary>
    /// Stages of a tournament, each with its own table theme.
    /// </summary>
    public enum TournamentStages
    {
        MONEY,
        BUBBLE,
        FINAL,
        FINAL_TABLE
    }
}
