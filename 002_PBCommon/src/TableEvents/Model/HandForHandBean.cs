/*
 * Carries the hand-for-hand flags: final table, multi-day qualifier bubble, and whether to pause
 * the table.
 */
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Hand-for-hand play (hand-for-hand).
    /// </summary>
    public class HandForHandBean : BaseBean
    {
        public bool isHandForHandFinalTable;
        public bool multiDayQualifierBubble;
        public bool toPauseTable;
    }
}
