/*
 * Names tournament message codes with explicit integer values; most sit between 301 and 325, with
 * gaps such as 314 and 316.
 */
namespace PBCommon.TableEvents.Enums;

public enum TourneyMessages
{
    ServerMaintenance = 1,
    Ignore = 301,
    TableClosed = 302,
    BlindsUp = 303,
    Finished = 304,
    BreakStarting = 305,
    BreakTime = 306,
    BreakTime2 = 307,
    Winner = 308,
    HandStarting = 309,
    Cancelled = 310,
    HandForHand = 311,
    Rescheduled = 312,
    TimesUp = 313,
    InTheMoney = 315,
    MultiDayLastLevel = 317,
    DealInProgress = 322,
    DealSuccessfulTourneyFinished = 323,
    DealUnsuccessful = 324,
    DealSuccessful = 325,
    /// <summary>
    /// The two highest codes stand apart from the rest, at 998 and 999.
    /// </summary>
    WaitingForReBuy = 998,
    Unknown = 999
}
