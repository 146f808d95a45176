/*
 * Builds, on every call, a new list of the ten poker hand ranks with example cards. GetPokerHands
 * lays them out strongest first and swaps the flush and full house slots on a short deck. It then
 * numbers the hands by position, so Rank follows whichever order was chosen. In each hand,
 * Availability runs parallel to Cards with one flag per card.
 */
using System.Collections.Generic;

namespace PokerSolver.Rule
{
    /// <summary>
    /// The poker hands from strongest to weakest, each with its name and description keys, its rank
    /// text and an example of five cards, marking the cards that make the hand (the others are
    /// kickers). On a short deck a flush beats a full house.
    /// </summary>
    public static class PokerHandConstants
    {
        /// <summary>
        /// The constructor leaves Rank unset; GetPokerHands fills it in.
        /// </summary>
        public class PokerHand
        {
            public AppStringKey Name;
            public AppStringKey Description;
            public string Rank;
            public List<string> Cards;
            public List<bool> Availability;

            public PokerHand(AppStringKey name, AppStringKey description, string[] cards, bool[] availability)
            {
                Name = name;
                Description = description;
                // Copies the arrays, so changing a hand's lists does not touch the shared All
                // array or another hand.
                Cards = new List<string>(cards);
                Availability = new List<bool>(availability);
            }
        }

        /// <summary>
        /// Used by every hand whose five cards all count; each PokerHand copies it into its own
        /// list.
        /// </summary>
        private static readonly bool[] All = { true, true, true, true, true };

        /// <summary>
        /// Factory methods, so whichever slot each one fills gets its own new object.
        /// </summary>
        private static PokerHand FullHouse() => new PokerHand(AppStringKey.HandStrength_FullHouse, AppStringKey.HandStrength_FullHouseDescription,
            new[] { "Ks", "Kh", "Kd", "7c", "7s" }, All);

        private static PokerHand Flush() => new PokerHand(AppStringKey.HandStrength_Flush, AppStringKey.HandStrength_FlushDescription,
            new[] { "Ah", "Jh", "8h", "6h", "3h" }, All);

        public static List<PokerHand> GetPokerHands(bool isShortDeck)
        {
            // A new list is built on each call, so callers may change it. The two ternaries fill
            // the fourth and fifth slots: Flush then FullHouse on a short deck, FullHouse then
            // Flush otherwise.
            List<PokerHand> hands = new List<PokerHand>
            {
                new PokerHand(AppStringKey.HandStrength_RoyalFlush, AppStringKey.HandStrength_RoyalFlushDescription,
                    new[] { "As", "Ks", "Qs", "Js", "Ts" }, All),
                new PokerHand(AppStringKey.HandStrength_StraightFlush, AppStringKey.HandStrength_StraightFlushDescription,
                    new[] { "9d", "8d", "7d", "6d", "5d" }, All),
                new PokerHand(AppStringKey.HandStrength_FourOfAKind, AppStringKey.HandStrength_FourOfAKindDescription,
                    new[] { "Qs", "Qh", "Qd", "Qc", "4s" }, new[] { true, true, true, true, false }),
                isShortDeck ? Flush() : FullHouse(),
                isShortDeck ? FullHouse() : Flush(),
                new PokerHand(AppStringKey.HandStrength_Straight, AppStringKey.HandStrength_StraightDescription,
                    new[] { "Tc", "9d", "8s", "7h", "6c" }, All),
                new PokerHand(AppStringKey.HandStrength_ThreeOfAKind, AppStringKey.HandStrength_ThreeOfAKindDescription,
                    new[] { "8s", "8h", "8d", "Kc", "2s" }, new[] { true, true, true, false, false }),
                new PokerHand(AppStringKey.HandStrength_TwoPair, AppStringKey.HandStrength_TwoPairDescription,
                    new[] { "Js", "Jd", "5c", "5h", "Ad" }, new[] { true, true, true, true, false }),
                new PokerHand(AppStringKey.HandStrength_OnePair, AppStringKey.HandStrength_OnePairDescription,
                    new[] { "Ts", "Th", "Ac", "8d", "4h" }, new[] { true, true, false, false, false }),
                new PokerHand(AppStringKey.HandStrength_HighCard, AppStringKey.HandStrength_HighCardDescription,
                    new[] { "Ad", "Jc", "9s", "6h", "3d" }, new[] { true, false, false, false, false })
            };

            // Rank is the 1-based position after the swap. On a standard deck the full house gets
            // "4" and the flush "5"; on a short deck the flush gets "4" and the full house "5".
            for (int i = 0; i < hands.Count; i++)
            {
                hands[i].Rank = (i + 1).ToString();
            }

            return hands;
        }
    }
}
