/*
 * Holds the widgets for one hand row; HandStrengthMeterPrompt writes to the public fields
 * directly. SetCardImage ignores an out-of-range index.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class HandStrengthMeterPromptRowObject : MonoBehaviour
{
    [SerializeField] public TMP_Text title;
    [SerializeField] public TMP_Text description;
    [SerializeField] public Image[] cardImages;
    [SerializeField] public TMP_Text rank;

    public void SetCardImage(int index, Sprite sprite)
    {
        if (index >= 0 && index < cardImages.Length)
        {
            cardImages[index].sprite = sprite;
        }
    }
}
