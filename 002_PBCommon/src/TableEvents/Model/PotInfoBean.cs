using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The pots of the hand (table-update-pot-info); isRoundEnd collects the bets into the pot.
    /// </summary>
    public class PotInfoBean : BaseBean
    {
        public decimal totalPotAmount;
        public double splashPotDropAmount;
        public List<double> potAmountList;
        public List<double> potAmountListRit;
        public List<double> potAmountListDoubleBoard;
        public string roundName;
        public bool isRoundEnd;
    }
}
