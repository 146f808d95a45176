using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Run-it-twice information (show-rit-info).
    /// </summary>
    public class RitInfoBean : BaseBean
    {
        public InteractiveRITOption runId;
    }
}
