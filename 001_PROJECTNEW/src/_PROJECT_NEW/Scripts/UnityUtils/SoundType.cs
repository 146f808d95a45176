/*
 * Names each table sound as an enum value; members take implicit values 0 to 6 in declaration
 * order.
 */
namespace _PROJECT_NEW.Scripts.UnityUtils
{
    /// <summary>
    /// The table's sounds.
    /// </summary>
    public enum SoundType
    {
        CardDealSound,
        CardDealFlipSound,
        BlindsUp,
        ITMLottieSound,
        UserRewardAchievementSound,
        bombThePotAnim,
        bombThePotOneLinerAnim
    }
}
