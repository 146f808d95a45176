/*
 * Filters typed characters on the sibling TMP_InputField, dropping Escape and all other control
 * characters by returning '\0'.
 */
using UnityEngine;
using TMPro;

public class TMPInputBlockEsc : MonoBehaviour
{
    private TMP_InputField input;

    void Start()
    {
        input = GetComponent<TMP_InputField>();
        input.onValidateInput += ValidateChar;
    }

    private char ValidateChar(string text, int charIndex, char addedChar)
    {
        // Block ESC and other control characters
        if (char.IsControl(addedChar))
            return '\0'; // drops control characters

        return addedChar;
    }

    void OnDestroy()
    {
        // Removes the handler added in Start.
        input.onValidateInput -= ValidateChar;
    }
}
