using System.Collections.Generic;
using PBCommon.TableEvents.Enums;
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user's balance for a waiting-list buy-in (table-user-balance).
    /// </summary>
    public class UserBalanceBean : BaseBean
    {

        public double balance;
        public double minBuyIn;
        public double maxBuyIn;
    }
}
