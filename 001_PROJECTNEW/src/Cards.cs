using System.Collections.Generic;
using PBCommon.TableEvents.Model;

/// <summary>
/// Card names as the table's card views take them: rank then suit, e.g. "Ah".
/// </summary>
public static class Cards
{
    public static string GetFormattedCard(Card card)
    {
        return card == null ? string.Empty : $"{card.rank}{card.suit}";
    }

    public static List<string> GetFormattedCards(List<Card> cards)
    {
        var formatted = new List<string>();
        if (cards == null)
        {
            return formatted;
        }

        foreach (var card in cards)
        {
            formatted.Add(GetFormattedCard(card));
        }

        return formatted;
    }
}
