namespace PBCommon.TableEvents.Enums;

/// <summary>
/// Live stages of a tournament, in the order a tournament reaches them.
/// </summary>
public enum TournamentStages
{
    BUBBLE,
    MONEY,
    FINAL_TABLE,
    FINAL
}
