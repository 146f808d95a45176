namespace _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels
{
    /// <summary>
    /// The lobby's reply to a practice chips claim ("msg" of CLAIM_PRACTICE_CHIPS).
    /// </summary>
    public class Msg
    {
        public ClaimChips ClaimChipsResponse;

        public class ClaimChips
        {
            /// <summary>
            /// The user's practice chips after the claim.
            /// </summary>
            public double? PracticeChips;
        }
    }
}
