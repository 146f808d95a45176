namespace PBCommon.TableEvents.Constants
{
    /// <summary>
    /// Whether the flop has been dealt.
    /// </summary>
    public enum FlopState
    {
        PreFlop,
        PostFlop
    }
}
