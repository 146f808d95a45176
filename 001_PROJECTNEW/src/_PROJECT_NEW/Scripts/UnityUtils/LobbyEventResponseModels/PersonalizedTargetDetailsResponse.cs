namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The user's personalised targets ("msg" of PERSONALIZED_TARGET_DETAILS), kept in TableDataManager.
    /// </summary>
    public class PersonalizedTargetDetailsResponse
    {
    }
}
