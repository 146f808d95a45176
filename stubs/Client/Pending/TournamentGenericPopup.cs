// Stand-in for the first-commit TournamentGenericPopup (src/TournamentComponents/TournamentGenericPopup.cs), not yet in the build; delete this file when it comes in.
using UnityEngine;

namespace TournamentComponents
{
    public class TournamentGenericPopup : MonoBehaviour
    {
        private static TournamentGenericPopup instance;
        public TournamentPopupType currentPopupType;
        public static TournamentGenericPopup Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = FindObjectOfType<TournamentGenericPopup>() ?? new GameObject(nameof(TournamentGenericPopup)).AddComponent<TournamentGenericPopup>();
                }
                return instance;
            }
        }
        public void ShowPopup(TournamentPopupType popupType, AppStringKey message, string secondaryMessage = "", float duration = 3f, bool hasInfoIcon = false, params object[] args)
        {
            currentPopupType = popupType;
            StandIn.Called(this, nameof(ShowPopup), popupType, message, secondaryMessage);
        }
        public void ShowPopup(TournamentPopupType popupType, string message, string secondaryMessage = "", float duration = 3f, bool hasInfoIcon = false)
        {
            currentPopupType = popupType;
            StandIn.Called(this, nameof(ShowPopup), popupType, message, secondaryMessage);
        }
        public TournamentPopupType GetCurrentPopupType() => currentPopupType;
        public void HidePopup(TournamentPopupType popupType = TournamentPopupType.Default) => StandIn.Called(this, nameof(HidePopup), new object[] { popupType });
        public void HideAllPersistentPopups() => StandIn.Called(this, nameof(HideAllPersistentPopups));
        public void HideHandForHand() => StandIn.Called(this, nameof(HideHandForHand));
        public void SetPopupTypeDefault() => StandIn.Called(this, nameof(SetPopupTypeDefault));
    }
}
