namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The user may offload chips (offload-chips-eligibility-message).
    /// </summary>
    public class OffloadChipsMessageBean : BaseBean
    {
    }
}
