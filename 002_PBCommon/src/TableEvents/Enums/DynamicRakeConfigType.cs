namespace PBCommon.TableEvents.Enums;

/// <summary>
/// The dynamic rake scheme a table runs; BattleCap caps the rake of a hand between two players.
/// </summary>
public enum DynamicRakeConfigType
{
    None,
    BattleCap
}
