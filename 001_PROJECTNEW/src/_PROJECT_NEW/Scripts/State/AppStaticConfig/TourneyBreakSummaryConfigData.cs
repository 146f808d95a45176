/*
 * Holds the break summary's on/off switch together with its UI choice.
 */
namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Break summary settings.
    /// </summary>
    public class TourneyBreakSummaryConfigData
    {
        public bool IsEnable;
        /// <summary>
        /// Its IsOldUI picks the old break summary look.
        /// </summary>
        public TourneyBreakSummaryUIData TourneyBreakSummaryUI;
    }
}
