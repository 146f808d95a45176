/*
 * Translates a list of TextMeshPro texts, each paired with a localization key and a font style,
 * through LanguageModule. Keys are resolved in Awake and applied once in Start; Apply can be
 * called again to translate them once more. AddAllText is an editor context action that collects
 * the child texts and guesses each one's style from its font name.
 */
using System;
using System.Collections.Generic;
using PBLocalisationModule;
using TMPro;
using UnityEngine;

public class LocalizedTextBinder : MonoBehaviour {
	[Serializable]
	public class TextKeyMap {
		public AppStringKeyReference key;          
		public FontStyleKey fontStyleKey;
		public TextMeshProUGUI textComp;
		public bool isApplyExternalMaterial;

		// Runtime-resolved key
		[NonSerialized] public AppStringKey resolvedKey;
	}

	[SerializeField] private List<TextKeyMap> textKeyMaps = new List<TextKeyMap>();

	// =============================
	// UNITY
	// =============================

	void Awake() {
		ResolveKeys();
	}

	void Start() {
		Apply();
	}

	// =============================
	// KEY RESOLUTION
	// =============================

	void ResolveKeys() {
		for (int i = 0; i < textKeyMaps.Count; i++) {
			// A failed key is only logged; the entry stays, and Apply still translates it with
			// whatever resolvedKey holds.
			if (!textKeyMaps[i].key.TryGet(out textKeyMaps[i].resolvedKey)) {
				Debug.LogError($"[Localization] Invalid key on {gameObject.name}", this);
			}
		}
	}

	// =============================
	// APPLY
	// =============================

	public void Apply() {
		for (int i = 0; i < textKeyMaps.Count; i++) {
			var item = textKeyMaps[i];
			if (item.textComp == null)
				continue;

			LanguageModule.Translate(
				item.textComp,
				item.resolvedKey,
				item.fontStyleKey,
				item.isApplyExternalMaterial
			);
		}
	}

	// =============================
	// EDITOR HELPERS
	// =============================

	[ContextMenu("Add All Child TMP_Text")]
	void AddAllText() {
		var texts = GetComponentsInChildren<TextMeshProUGUI>(true);
		foreach (var text in texts) {
			// Entries added here have no key yet; one must be set before the next run, or
			// ResolveKeys logs an error.
			TextKeyMap keys = new TextKeyMap();
			keys.fontStyleKey = GetFontStyle(text);
			keys.textComp = text;
			textKeyMaps.Add(keys);
		}
	}

	FontStyleKey GetFontStyle(TextMeshProUGUI textObj) {
		if (textObj == null || textObj.font == null)
			return FontStyleKey.Regular;

		string lower = textObj.font.name.ToLowerInvariant();

		// SemiBold is tested before Bold because "semibold" also contains "bold"; a font named
		// "X-SemiBold" would otherwise map to Bold.
		if (lower.Contains("semibold")) return FontStyleKey.SemiBold;
		if (lower.Contains("bold")) return FontStyleKey.Bold;
		if (lower.Contains("medium")) return FontStyleKey.Medium;

		return FontStyleKey.Regular;
	}
}
