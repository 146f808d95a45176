/*
 * Holds in one enum both the run-it-twice prompts and choices (upper case) and the RIT modes
 * (mixed case); values count from 0 in declaration order.
 */
namespace PBCommon.TableEvents.Enums
{
    /// <summary>
    /// Run-it-twice options and choices.
    /// </summary>
    public enum InteractiveRITOption
    {
        SHOW_RITOPTION,
        PLUS_ONE_RITOPTION,
        ACCEPT,
        REJECT,
        RUN_IT_ONCE,
        RUN_IT_TWICE,
        RUN_IT_THREE_TIMES,
        Enabled,
        Multiple,
        Once,
        Single,
        Twice,
        TwiceCompulsory,
        TwicePlusOne,
        TwicePlusOneCompulsory
    }
}
