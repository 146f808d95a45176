/// <summary>
/// Weight of a localised text's font, as the binders read it from the font name.
/// </summary>
public enum FontStyleKey
{
    Regular,
    Medium,
    SemiBold,
    Bold,
}
