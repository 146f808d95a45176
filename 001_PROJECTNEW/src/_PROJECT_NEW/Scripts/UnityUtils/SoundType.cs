namespace _PROJECT_NEW.Scripts.UnityUtils
{
    /// <summary>
    /// The table's sound effects SoundComponent plays.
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
