using _PROJECT_NEW.Scripts.LobbyData;
using _PROJECT_NEW.Scripts.LobbyUtils;

namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The lobby's data for this user at this table ("msg" of USER_SPECIFIC_TABLE_DATA). Every
    /// part is optional.
    /// </summary>
    public class UserSpecificTableData
    {
        public bool? isPracticeChipsClaimed;
        public ResponsibleGamingData responsibleGamingData;
        public UserFireStoreSetting userFireStoreSetting;
        public AicMemberData aicMemberData;
        public AicBenefitsData aicBenefitsData;
        public bool showStackInBB;
        public bool isStateBannedUser;
        public bool showJoinNowAIC;
    }
}
