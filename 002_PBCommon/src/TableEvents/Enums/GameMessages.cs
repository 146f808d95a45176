namespace PBCommon.TableEvents.Enums
{
    /// <summary>
    /// Ids of the server's table messages (show-message).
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
        INTERACTIVE_RIT_DISCARDED_BOTH,
        INTERACTIVE_RIT_DISCARDED_ONE
    }
}
