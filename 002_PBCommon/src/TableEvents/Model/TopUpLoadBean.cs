/*
 * Plain data for opening the top-up dialog; errorCode is nullable, so a reply without one stays
 * null rather than reading as 0.
 */
using System.Collections.Generic;
using PBCommon.TableEvents.Enums;
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The top-up dialog opens (table-top-up-open).
    /// </summary>
    public class TopUpLoadBean : BaseBean
    {

        public bool topupLoad;
        public double balance;
        public double minbuyin;
        public double maxbuyin;
        public int? errorCode;
    }
}
