// Stand-in for the table's NotificationIconAnimations (the animated icons of tournament
// notifications): remembers the last animation it was asked for and the places-left text.
using UnityEngine;

namespace TournamentComponents
{
    public class NotificationIconAnimations : MonoBehaviour
    {
        public string LastAnimation;
        public string PlacesLeftText;

        public void SetupLeaderBoardIconsInitialPosition() => LastAnimation = nameof(SetupLeaderBoardIconsInitialPosition);
        public void MoveLeaderboardIconsIn() => LastAnimation = nameof(MoveLeaderboardIconsIn);
        public void ShowITMPlacesLeftTextAnimation() => LastAnimation = nameof(ShowITMPlacesLeftTextAnimation);
        public void StartArrowUpAnimation() => LastAnimation = nameof(StartArrowUpAnimation);
        public void StartArrowDownAnimation() => LastAnimation = nameof(StartArrowDownAnimation);
        public void SetITMPlacesLeftText(string text) => PlacesLeftText = text;
    }
}
