using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model;

/// <summary>
/// The run-it-multiple-times options offered to this player, with the seconds left to choose.
/// </summary>
public class InteractiveRITOptionsBean
{
    public List<InteractiveRITOption> ritOptions;
    public int ritTimer;
    public InteractiveRITOption lastRitOptionSelected;
}
