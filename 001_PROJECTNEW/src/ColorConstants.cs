using UnityEngine;

/// <summary>
/// Colours the client's UI code sets.
/// </summary>
public static class ColorConstants
{
    public static readonly Color ZeroAlphaWhiteColor = new Color(1f, 1f, 1f, 0f);

    /// <summary>
    /// Colour of a player note that has no text (hex, as notes carry their colour).
    /// </summary>
    public const string NoPlayerNoteColor = "#FFFFFF";
}
