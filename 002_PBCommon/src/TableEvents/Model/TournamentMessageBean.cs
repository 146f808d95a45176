/*
 * Plain data for a tournament message selected by messageID. Most fields are nullable and stay
 * null when a message leaves them out. prize, prizeCoinTypeId, ticketId and totalUserBounty are
 * not nullable, so they read as zero when absent.
 */
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A tournament message (tournament-message), by messageID.
    /// </summary>
    public class TournamentMessageBean : BaseBean
    {
        public TourneyGameMessages messageID;
        public string message;
        public int? locId;
        public string data;
        public string userName;
        public long? dealStartTime;
        public long? dealAcceptanceTime;
        public double? countDownTime;
        public double? averageStackInBB;
        public bool? blindRollback;
        public bool? isPlayerBubbleProtected;
        public bool? isSattyTicketRefund;
        public double prize;
        public int prizeCoinTypeId;
        public int? rank;
        public long ticketId;
        public double totalUserBounty;
    }
}
