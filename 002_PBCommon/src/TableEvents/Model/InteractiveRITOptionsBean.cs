namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Run-it-twice options offered to the user (show-interactive-rit-options).
    /// </summary>
    public class InteractiveRITOptionsBean : BaseBean
    {
    }
}
