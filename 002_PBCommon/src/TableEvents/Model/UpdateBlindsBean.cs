/*
 * Plain data for a tournament blind change: ante and blind amounts as doubles, plus three flags
 * that default to false.
 */
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The tournament's blinds change (table-update-blinds).
    /// </summary>
    public class UpdateBlindsBean : BaseBean
    {
        public double ante;
        public double bigBlind;
        public double smallBlind;
        public bool isBlindRollback;
        public bool isRebuyLastlevel;
        public bool multiDayFinalLevel;
    }
}
