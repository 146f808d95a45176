namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Texts of the run-it-multiple-times info bottom sheet.
    /// </summary>
    public class RitBottomSheetInfoConfig
    {
    }
}
