/*
 * Flattens per-language lists of text style overrides into one dictionary keyed by (language,
 * string key), for constant-time lookup. The cache is built on OnEnable. TryGetOverride also
 * builds it if it is still null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TMPro;
using UnityEngine;

[CreateAssetMenu(fileName = "LocaleTextStyleOverridesConfig", menuName = "Localization/Locale Text Style Overrides")]
public class LocaleTextStyleOverridesConfig : ScriptableObject
{
    [SerializeField] private List<LanguageOverrideEntry> overrides;

    [System.Serializable]
    public class LanguageOverrideEntry
    {
        public Language language;
        public List<TextKeyPropertyOverride> propertyOverrides;
    }
    
    [System.Serializable]
    public class TextKeyPropertyOverride
    {
        public AppStringKeyReference key;
        public LocaleTextStyle properties;
    }
    
    private Dictionary<(Language, AppStringKey), LocaleTextStyle> _cache;

    private void OnEnable()
    {
        Init();
    }

    public void Init()
    {
        // A fresh dictionary is made on each call, so calling Init again picks up edited
        // overrides.
        _cache = new Dictionary<(Language, AppStringKey), LocaleTextStyle>();
        foreach (var entry in overrides)
        {
            // Null entries and entries without a list are skipped instead of failing the whole
            // build.
            if (entry == null || entry.propertyOverrides == null) continue;
            foreach (var val in entry.propertyOverrides)
            {
                // Key references that do not resolve are left out.
                if (val.key.TryGet(out AppStringKey key))
                {
                    // If a (language, key) pair appears twice, the later entry replaces the
                    // earlier one.
                    _cache[(entry.language, key)] = val.properties;
                }
            }
        }
    }

    public bool TryGetOverride(Language lang, AppStringKey key, out LocaleTextStyle properties)
    {
        if (_cache == null) Init();
        return _cache.TryGetValue((lang, key), out properties);
    }

    public override string ToString()
    {
        // The count reads 0 until the cache has been built.
        return $"LocaleTextStyleOverridesConfig with {_cache?.Count ?? 0} overrides: {JsonUtility.ToJson(overrides)}";
    }
}
