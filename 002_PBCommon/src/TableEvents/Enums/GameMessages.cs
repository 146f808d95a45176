namespace PBCommon.TableEvents.Enums;

/// <summary>
/// Ids of the game server's table messages (MessageBean.messageID).
/// </summary>
public enum GameMessages
{
    TableShutdown,
    EvDecision,
    DisableAutoOffload,
    ChipsOffloadMessage,
    BuyoutLimitReached,
    MaximumLimitReactedMessage,
    RitMaximumRunCountMessage,
    Minvpip,
    TimerBankExhausted,
    INTERACTIVE_RIT_DISCARDED_ONE,
    INTERACTIVE_RIT_DISCARDED_BOTH
}
