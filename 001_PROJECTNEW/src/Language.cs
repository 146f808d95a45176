/// <summary>
/// Languages with a bundled string table (LocalisationData); server names map in through
/// LocalisationLanguageMap.
/// </summary>
public enum Language
{
    ENGLISH,
    CHINESE,
    FRENCH,
    GERMAN,
    ITALIAN,
    JAPANESE,
    KOREAN,
    PORTUGUESE,
    RUSSIAN,
    SPANISH,
    THAI,
    VIETNAMESE,
}
