// Stand-in for the table's RITInfoPopup (the run-it-multiple-times info bottom sheet, a whole
// screen): remembers the bottom sheet data it was handed.
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using UnityEngine;

public class RITInfoPopup : MonoBehaviour
{
    public RitBottomSheetInfoConfig BottomSheetData;

    public void SetBottomSheetData(RitBottomSheetInfoConfig data) => BottomSheetData = data;
}
