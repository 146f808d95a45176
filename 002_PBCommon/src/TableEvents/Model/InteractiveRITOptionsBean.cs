using System.Collections.Generic;
using PBCommon.TableEvents.Enums;
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Run-it-twice options offered to the user (show-interactive-rit-options).
    /// </summary>
    public class InteractiveRITOptionsBean : BaseBean
    {

        public List<InteractiveRITOption> ritOptions;
        public int ritTimer;
        public InteractiveRITOption lastRitOptionSelected;
    }
}
