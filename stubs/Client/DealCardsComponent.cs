// Stand-in for a seat's dealt cards (DealCardsComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;

namespace _PROJECT_NEW.Components.Player_Component.DealCards
{
    public class DealCardsComponent : MonoBehaviour
    {
        public void DealCards(string[] cards, bool isFaceUp, int count) => StandIn.Called(this, nameof(DealCards), cards, isFaceUp, count);
        public void RevealHoleCardsForFinalShowdown(List<Card> cards) => StandIn.Called(this, nameof(RevealHoleCardsForFinalShowdown), new object[] { cards });
        public void Reset() => StandIn.Called(this, nameof(Reset));
    }
}
