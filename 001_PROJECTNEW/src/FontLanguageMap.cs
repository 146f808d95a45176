using System;
using System.Collections.Generic;
using PBLocalisationModule;
using TMPro;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Maps each English driver font to per-language fonts, so a text keeps its weight or family when
/// the language changes.
/// </summary>
[CreateAssetMenu(fileName = "FontLanguageMap", menuName = "Localization/Font Language Map")]
public class FontLanguageMap : ScriptableObject {
	[Serializable]
	public class LanguageFont {
		public Language language;
		public TMP_FontAsset tmpFont;       // TMP font for this language
		public Font unityFont;              // Optional Unity font
		public Material externalMaterial;   // Optional external material
	}

	[Serializable]
	public class EnglishFontNode {
		[Tooltip("English font acts as the driver / family key")]
		public TMP_FontAsset englishDriverFont;

		public List<LanguageFont> fonts = new List<LanguageFont>();
	}

	[Header("Driver Language")]
	[SerializeField] private Language driverLanguage;

	[Header("Fallback Font for Selected Language")]
	public TMP_FontAsset fallBackFont;

	public List<EnglishFontNode> fontTrees = new List<EnglishFontNode>();

	private Dictionary<(TMP_FontAsset, Language), LanguageFont> _cache;
	private Dictionary<(string, Language), LanguageFont> _cacheByFontName;
	private bool initialized;

	private void OnEnable() {
		Init();
	}

	/// <summary>
	/// Rebuilds both lookups from scratch. A later node or entry with the same driver font and
	/// language overwrites an earlier one. Nodes without a driver font are skipped.
	/// </summary>
	public void Init() {
		_cache = new Dictionary<(TMP_FontAsset, Language), LanguageFont>();
		_cacheByFontName = new Dictionary<(string, Language), LanguageFont>();

		foreach (var node in fontTrees) {
			if (node.englishDriverFont == null)
				continue;

			foreach (var font in node.fonts) {
				var key = (node.englishDriverFont, font.language);
				_cache[key] = font;
				// The name-keyed cache lets a different asset instance with the same name still
				// resolve. Two driver fonts that share a name collide here, and the last one wins.
				_cacheByFontName[(node.englishDriverFont.name, font.language)] = font;
			}
		}

		initialized = true;
	}

	/// <summary>
	/// Returns the LanguageFont for an English driver font + language
	/// </summary>
	public LanguageFont GetFontAsset(TMP_FontAsset englishDriverFont, Language language) {
		if (!initialized)
			Init();

		if (englishDriverFont == null)
			return null;

		// 1️⃣ Exact reference lookup (best quality, no allocations)
		if (_cache.TryGetValue((englishDriverFont, language), out var font)
			&& font.tmpFont != null)
			return font;

		// 2️⃣ Fallback by font name (handles missing references / duplicates)
		var nameKey = (englishDriverFont.name, language);
		if (_cacheByFontName.TryGetValue(nameKey, out font)
			&& font.tmpFont != null)
			return font;

		// 3️⃣ Fallback to driver language (English)
		if (_cache.TryGetValue((englishDriverFont, driverLanguage), out var defaultFont)
			&& defaultFont.tmpFont != null)
			return defaultFont;

		// An entry counts only if its tmpFont is set, so a language row with an empty font falls
		// through to the driver-language row.
		var defaultNameKey = (englishDriverFont.name, driverLanguage);
		if (_cacheByFontName.TryGetValue(defaultNameKey, out defaultFont)
			&& defaultFont.tmpFont != null)
			return defaultFont;

// 4️⃣ TRUE fallback — use global fallback font for selected language
		if (fallBackFont != null) {
			// A fresh unserialised LanguageFont has no unityFont or externalMaterial, so callers
			// must handle those being null.
			return new LanguageFont {
				language = language,
				tmpFont = fallBackFont
			};
		}

// 5️⃣ Ultimate fallback — return English font
		return new LanguageFont {
			language = language,
			tmpFont = englishDriverFont
		};
	}
}
