/// <summary>
/// Durations of the client's UI animations, in seconds. The deal timings can be tuned at run time
/// (DealTimingTuningPanel).
/// </summary>
public static class AnimConstants
{
    public const float easeInSpeed = 0.25f;

    public static float DealFlightDuration = 0.35f;
    public static float NextCardStagger = 0.08f;
    public static float CardShowDownFlipSpeed = 0.25f;
    public static float PreFlipDelay = 0.1f;
    public static float DealFlipPerspectiveDuration = 0.15f;
    public static float FlopSpreadDuration = 0.3f;
    public static float RevealFlipDuration = 0.25f;
    public static float RevealFlipPerspective = 0.12f;
    public static float PostFlipSpreadDelay = 0.1f;
}
