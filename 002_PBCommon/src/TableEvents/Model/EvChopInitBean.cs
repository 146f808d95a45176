using System.Collections.Generic;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The EV cash-out state in table-init.
    /// </summary>
    public class EvChopInitBean
    {
        public EvChopBean evChopActionResponseData;
        public List<EvChopOptedActionBean> processedEvChopPlayersList;
    }
}
