using System;

/// <summary>
/// Size and spacing of a text for one language. A size of 0 or less keeps the text's size; the
/// spacing values apply only where their flag is set.
/// </summary>
[Serializable]
public class LocaleTextStyle
{
    public float fontSize;
    public bool overrideWordSpacing;
    public float wordSpacing;
    public bool overrideLineSpacing;
    public float lineSpacing;

    public bool HasWordSpacing => overrideWordSpacing;
    public bool HasLineSpacing => overrideLineSpacing;

    public LocaleTextStyle() { }

    /// <summary>A captured style: every value is set.</summary>
    public LocaleTextStyle(float fontSize, float wordSpacing, float lineSpacing)
    {
        this.fontSize = fontSize;
        this.wordSpacing = wordSpacing;
        this.lineSpacing = lineSpacing;
        overrideWordSpacing = true;
        overrideLineSpacing = true;
    }
}
