// Stand-in for the table's RITInfoPopupType (the info popup of a run-it-twice or -three-times
// table, a whole screen): remembers the RIT type it describes.
using PBCommon.TableEvents.Enums;
using UnityEngine;

public class RITInfoPopupType : MonoBehaviour
{
    public InteractiveRITOption RitType;

    public void SetRITInfoPopupType(InteractiveRITOption ritType) => RitType = ritType;
}
