/*
 * Builds one row per poker hand once the table announces it is initialised, and dims the cards
 * marked unavailable in each row. It swaps card sprites when the card-front theme changes and
 * moves up to two highlight bars, one per board, onto the rows for given hands. Initialize runs
 * from TableDataManager.OnTableInit, not from Awake. A theme change that arrives before the rows
 * exist is held in _themeUpdatePending and replayed at the end of Initialize. Each card image
 * keeps its card string as its GameObject name, which lets OnUpdateCardTheme look up the new
 * sprite later.
 */
using System.Collections.Generic;
using PBLocalisationModule;
using PokerSolver;
using PokerSolver.Rule;
using UnityEngine;
using TMPro;
using DG.Tweening;
using Utils;

public class HandStrengthMeterPrompt : MonoBehaviour
{
    public GameObject handStrengthMeterPromptRowPrefab;
    [SerializeField] private GameObject parent;
    [SerializeField] private GameObject cancelBG;
    [SerializeField] private RectTransform highlightBoard1, highlightBoard2;
    [SerializeField] private TMP_Text highlightText1, highlightText2;
    /// <summary>
    /// Filled in the order GetPokerHands returns; OnUpdateCardTheme walks it to re-skin every card.
    /// </summary>
    private readonly List<HandStrengthMeterPromptRowObject> handStrengthMeterPromptRowObjects = new List<HandStrengthMeterPromptRowObject>(10);

    /// <summary>
    /// HighlightRow places a bar at y = _highlightStartPos - _highlightInterval * (9 - index).
    /// </summary>
    private readonly int _highlightStartPos = -33;
    private readonly int _highlightInterval = 42;

    /// <summary>
    /// Stays true once set, so later OnTableInit events never rebuild or duplicate the rows, even
    /// if the deck type has changed.
    /// </summary>
    private bool _isInitialized;
    /// <summary>
    /// Set when a theme update arrives before any rows exist.
    /// </summary>
    private bool _themeUpdatePending;

    private void Awake()
    {
        TableDataManager.OnTableInit += Initialize;
        ThemeComponent.OnCardFrontThemeUpdate += OnUpdateCardTheme;
    }

    private void Initialize()
    {
        if (_isInitialized) return;

        // The deck type is read only here, on the first initialisation.
        foreach (PokerHandConstants.PokerHand currentHand in PokerHandConstants.GetPokerHands(TableDataManager.IsShortDeck()))
        {
            InstantiateAndSetupRow(currentHand);
        }

        // Set before the replay below, so OnUpdateCardTheme re-skins the rows instead of deferring
        // again.
        _isInitialized = true;

        if (_themeUpdatePending)
        {
            OnUpdateCardTheme();
        }
    }

    /// <summary>
    /// The prefab must carry a HandStrengthMeterPromptRowObject.
    /// </summary>
    private void InstantiateAndSetupRow(PokerHandConstants.PokerHand pokerHand)
    {
        var rowInstance = Instantiate(handStrengthMeterPromptRowPrefab, parent.transform);
        var rowObject = rowInstance.GetComponent<HandStrengthMeterPromptRowObject>();

        handStrengthMeterPromptRowObjects.Add(rowObject);

        rowObject.title.Translate(pokerHand.Name);
        rowObject.description.Translate(pokerHand.Description);
        rowObject.rank.text = pokerHand.Rank;

        // Assumes cardImages and Availability each have at least as many entries as Cards.
        for (int i = 0; i < pokerHand.Cards.Count; i++)
        {
            rowObject.cardImages[i].sprite = ThemeComponent.GetCurrentThemeCardFrontSprite(pokerHand.Cards[i]);
            // The name is the lookup key OnUpdateCardTheme uses to fetch the card's sprite for the
            // new theme.
            rowObject.cardImages[i].gameObject.name = pokerHand.Cards[i];

            // dim the card if it is not available
            bool isAvailable = pokerHand.Availability[i];
            // Unavailable cards get RGB 0.3 and alpha 0.6; available cards stay plain white.
            rowObject.cardImages[i].color = new Color(isAvailable ? 1.0f : 0.3f, isAvailable ? 1.0f : 0.3f, isAvailable ? 1.0f : 0.3f, isAvailable ? 1.0f : 0.6f);
        }
    }

    private void OnUpdateCardTheme()
    {
        if (!_isInitialized)
        {
            _themeUpdatePending = true;
            return;
        }

        foreach (HandStrengthMeterPromptRowObject row in handStrengthMeterPromptRowObjects)
        {
            foreach (UnityEngine.UI.Image image in row.cardImages)
            {
                image.sprite = ThemeComponent.GetCurrentThemeCardFrontSprite(image.gameObject.name);
            }
        }
    }

    public void ResetHighlight()
    {
        // Two empty strings take the else branch: both bars are hidden, and the labels reset to
        // "Board 1" and "Board 2".
        HighlightRow("", "");
    }

    public void HighlightRow(string hand1, string hand2)
    {
        // Null becomes empty, so the equality and emptiness checks below treat null and "" the
        // same.
        hand1 ??= string.Empty;
        hand2 ??= string.Empty;

        // Item2 is computed even for an empty hand, but it is used only when that hand is
        // non-empty.
        int index1 = StringUtility.GetFormattedPokerHandStrength(hand1).Item2;
        int index2 = StringUtility.GetFormattedPokerHandStrength(hand2).Item2;

        if (hand1 == hand2 && !string.IsNullOrEmpty(hand1))
        {
            // Both hand1 and hand2 are non-empty and equal
            highlightText1.SetText("Board 1 & 2");
            highlightText2.SetText("");

            highlightBoard1.gameObject.SetActive(true);
            highlightBoard2.gameObject.SetActive(false);

            int desiredPos1 = _highlightStartPos - (_highlightInterval * (9 - index1));
            // Starts no new 0.5-second tween when the bar already sits at its target.
            if (!Mathf.Approximately(highlightBoard1.anchoredPosition.y, desiredPos1))
                highlightBoard1.DOAnchorPosY(desiredPos1, .5f);
        }
        else
        {
            highlightText1.SetText("Board 1");
            highlightText2.SetText("Board 2");

            // An empty hand keeps the start position, which still feeds the sibling ordering
            // below.
            int desiredPos1 = _highlightStartPos, desiredPos2 = _highlightStartPos;

            if (!string.IsNullOrEmpty(hand1))
            {
                highlightBoard1.gameObject.SetActive(true);

                // For example, an index of 7 gives -33 - 42 * 2 = -117.
                desiredPos1 = _highlightStartPos - (_highlightInterval * (9 - index1));
                if (!Mathf.Approximately(highlightBoard1.anchoredPosition.y, desiredPos1))
                    highlightBoard1.DOAnchorPosY(desiredPos1, .5f);
            }
            else
            {
                highlightBoard1.gameObject.SetActive(false);
            }

            if (!string.IsNullOrEmpty(hand2))
            {
                highlightBoard2.gameObject.SetActive(true);

                desiredPos2 = _highlightStartPos - (_highlightInterval * (9 - index2));
                if (!Mathf.Approximately(highlightBoard2.anchoredPosition.y, desiredPos2))
                    highlightBoard2.DOAnchorPosY(desiredPos2, .5f);
            }
            else
            {
                highlightBoard2.gameObject.SetActive(false);
            }

            // Reorder highlight depending on which highlight would be at a higher position
            if (desiredPos1 < desiredPos2)
            {
                highlightBoard1.transform.SetSiblingIndex(1);
                highlightBoard2.transform.SetSiblingIndex(0);
            }
            else
            {
                highlightBoard1.transform.SetSiblingIndex(0);
                highlightBoard2.transform.SetSiblingIndex(1);
            }
        }
    }

    public void Show()
    {
        // Shows the panel and the cancel background together; Hide clears both.
        parent.SetActive(true);
        cancelBG.SetActive(true);
    }

    public void Hide()
    {
        parent.SetActive(false);
        cancelBG.SetActive(false);
    }

    private void OnDestroy()
    {
        TableDataManager.OnTableInit -= Initialize;
        ThemeComponent.OnCardFrontThemeUpdate -= OnUpdateCardTheme;
    }
}
