using UnityEngine;

/// <summary>
/// Colours the client's UI code sets.
/// </summary>
public static class ColorConstants
{
    public static readonly Color ZeroAlphaWhiteColor = new Color(1f, 1f, 1f, 0f);
}
