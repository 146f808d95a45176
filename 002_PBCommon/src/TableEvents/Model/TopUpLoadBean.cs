using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The top-up dialog opens (table-top-up-open).
    /// </summary>
    public class TopUpLoadBean : BaseBean
    {
    }
}
