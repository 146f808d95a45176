namespace PBCommon.TableEvents.Enums;

/// <summary>
/// Run-it-multiple-times options: the run counts a creator may pick and a respondent's answer
/// (interactive RIT), the table's RIT type, and the run id of a shown RIT icon.
/// </summary>
public enum InteractiveRITOption
{
    RUN_IT_ONCE,
    RUN_IT_TWICE,
    RUN_IT_THREE_TIMES,
    ACCEPT,
    REJECT,
    Once,
    Twice,
    TwicePlusOne,
    TwiceCompulsory,
    TwicePlusOneCompulsory,
    SHOW_RITOPTION,
    PLUS_ONE_RITOPTION
}
