/*
 * Maps each supported language to its table of translated strings keyed by AppStringKey, so code
 * holding a Language value can reach that language's whole table with one lookup.
 */
using System.Collections.Generic;
using PBLocalisationModule;

public static class LocalisationData {
	/// <summary>
	/// Indexing Map with a language missing from this initializer throws, while TryGetValue returns
	/// false; readonly fixes only the field, and the dictionary itself can still be changed.
	/// </summary>
	public static readonly Dictionary<Language, Dictionary<AppStringKey, string>> Map =
		new Dictionary<Language, Dictionary<AppStringKey, string>> {
			{ Language.ENGLISH, AppStrings_ENGLISH.Data },
			{ Language.CHINESE, AppStrings_CHINESE.Data },
			{ Language.FRENCH, AppStrings_FRENCH.Data },
			{ Language.GERMAN, AppStrings_GERMAN.Data },
			{ Language.ITALIAN, AppStrings_ITALIAN.Data },
			{ Language.JAPANESE, AppStrings_JAPANESE.Data },
			{ Language.KOREAN, AppStrings_KOREAN.Data },
			{ Language.PORTUGUESE, AppStrings_PORTUGUESE.Data },
			{ Language.RUSSIAN, AppStrings_RUSSIAN.Data },
			{ Language.SPANISH, AppStrings_SPANISH.Data },
			{ Language.THAI, AppStrings_THAI.Data },
			{ Language.VIETNAMESE, AppStrings_VIETNAMESE.Data },
		};
}
