using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Chips taken off the table (update-remove-chips).
    /// </summary>
    public class RemoveChipsBean : BaseBean
    {
        public bool autoBuyoutEnabled;
    }
}
