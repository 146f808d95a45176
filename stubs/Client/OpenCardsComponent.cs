// Stand-in for a board's open cards (OpenCardsComponent).
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class OpenCardsComponent : MonoBehaviour
    {
        public bool IsBoardOpen;

        public void ShowCards(string[] cards, bool isFromTableInit, bool isMainBoard = true) => StandIn.Called(this, nameof(ShowCards), cards, isFromTableInit, isMainBoard);
        public void ShowRITCards(int noOfCardsRemaining, string[] cards, bool isFromTableInit) => StandIn.Called(this, nameof(ShowRITCards), noOfCardsRemaining, cards, isFromTableInit);
        public void UpdatePositionOnTheBoard(int boardIndex, int boardCount) => StandIn.Called(this, nameof(UpdatePositionOnTheBoard), boardIndex, boardCount);
        public void ToggleRabbitCard(bool isActive, bool animate = false) => StandIn.Called(this, nameof(ToggleRabbitCard), isActive, animate);
        public void ShowRabbitCards(string[] cards) => StandIn.Called(this, nameof(ShowRabbitCards), new object[] { cards });
        public void DisableHighlighting() => StandIn.Called(this, nameof(DisableHighlighting));
        public void SetParent(Transform parent) => StandIn.Called(this, nameof(SetParent), new object[] { parent });
        public void HoldRiverForSqueeze(string card) => StandIn.Called(this, nameof(HoldRiverForSqueeze), new object[] { card });
        public void OpenRiverWithSqueeze(string card, float windowSeconds) => StandIn.Called(this, nameof(OpenRiverWithSqueeze), card, windowSeconds);
        public void FastForwardRiverReveal() => StandIn.Called(this, nameof(FastForwardRiverReveal));
    }
}
