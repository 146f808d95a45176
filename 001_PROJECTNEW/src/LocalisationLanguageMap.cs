/*
 * Translates lowercase language names, as received from a server, into Language values.
 */
using System.Collections.Generic;
using PBLocalisationModule;

public static class LocalisationLanguageMap {
	/// <summary>
	/// Lookups use the default case-sensitive comparer, so "English" or "ENGLISH" finds none of the
	/// twelve entries.
	/// </summary>
	public static readonly Dictionary<string, Language> ServerToLanguage =
		new Dictionary<string, Language>() {
			{ "english", Language.ENGLISH },
			{ "chinese", Language.CHINESE },
			{ "french", Language.FRENCH },
			{ "german", Language.GERMAN },
			{ "italian", Language.ITALIAN },
			{ "japanese", Language.JAPANESE },
			{ "korean", Language.KOREAN },
			{ "portuguese", Language.PORTUGUESE },
			{ "russian", Language.RUSSIAN },
			{ "spanish", Language.SPANISH },
			{ "thai", Language.THAI },
			{ "vietnamese", Language.VIETNAMESE },
		};
}
