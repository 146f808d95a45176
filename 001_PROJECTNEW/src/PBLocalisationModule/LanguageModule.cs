/*
 * Localises TextMeshPro texts from static string tables and swaps their fonts and text styles per
 * language. Translate registers a component with its key, font style, material flag and format
 * args, and records its current font as the base for font lookups. It then writes the translated
 * text and applies the mapped font and any locale style override. SetLanguage loads the language's
 * font map and string table, re-runs Translate on every registered component and then raises
 * OnLanguageUpdated. All state lives in static dictionaries keyed by component, created by Init on
 * first use.
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace PBLocalisationModule
{
    public static class LanguageModule
    {
        /// <summary>
        /// Maps a base font asset to its per-language replacement; LoadFontLanguageMap replaces it
        /// on each language change.
        /// </summary>
        static FontLanguageMap fontLanguageMap;

        public static System.Action OnLanguageUpdated;
        static Language currentLanguage;
        public static Language GetCurrentLanguage => currentLanguage;

        /// <summary>
        /// String table for the current language; it is null until SetLanguage runs, and lookups
        /// then fall back to the default value.
        /// </summary>
        private static Dictionary<AppStringKey, string> current;

        /// <summary>
        /// Entries from InitRemoteDict that win over the current table for any key they contain.
        /// </summary>
        private static Dictionary<AppStringKey, string> remote;

        /// <summary>
        /// Components to re-translate on each SetLanguage. The first Translate call for a component
        /// fixes its entry, and later calls with other keys do not replace it.
        /// </summary>
        private static Dictionary<TMP_Text, TextCompMapping> textCompMap;

        /// <summary>
        /// Font each component had before any swap, used as the lookup key into the font map.
        /// </summary>
        private static Dictionary<TMP_Text, TMP_FontAsset> originalEnglishFontMap;
        /// <summary>
        /// Size and spacing saved before the first locale override, so English, or a language with
        /// no override, can restore them.
        /// </summary>
        private static Dictionary<TMP_Text, LocaleTextStyle> originalTextStyles;
        private static LocaleTextStyleOverridesConfig localeTextStyleOverridesConfig;
        private static bool initialsed;

        class TextCompMapping
        {
            public AppStringKey appStringKey;
            public FontStyleKey fontStyleKey;

            public bool isAllowMaterial;

            // Optional formatting args
            public object[] args;
            
            public TextCompMapping(AppStringKey appStringKey, FontStyleKey fontStyleKey, bool isAllowMaterial, object[] args)
            {
                this.appStringKey = appStringKey;
                this.fontStyleKey = fontStyleKey;
                this.isAllowMaterial = isAllowMaterial;
                this.args = args;
            }
        }

        /// <summary>
        /// Creates each tracking dictionary only when it is missing, so repeated calls keep
        /// existing entries; the style config is reloaded every time and is null if the resource is
        /// absent.
        /// </summary>
        static void Init()
        {
            if (fontLanguageMap == null)
            {
                // Gives ApplyFont an English map before any SetLanguage call.
                LoadFontLanguageMap(Language.ENGLISH);
            }

            if (textCompMap == null)
                textCompMap = new Dictionary<TMP_Text, TextCompMapping>();

            if (originalEnglishFontMap == null)
                originalEnglishFontMap = new Dictionary<TMP_Text, TMP_FontAsset>();

            localeTextStyleOverridesConfig = Resources.Load<LocaleTextStyleOverridesConfig>("LocaleTextStyle/LocaleTextStyleOverridesConfig");

            if (originalTextStyles == null)
                originalTextStyles = new Dictionary<TMP_Text, LocaleTextStyle>();

            initialsed = true;
        }

        public static void InitRemoteDict(string json)
        {
            // The built table replaces any earlier one; a null result turns remote lookups off.
            remote = RemoteLocalizationBuilder.Build(json);
        }

        public static void SetLanguage(Language lang)
        {
            // Set before fonts are applied, so the ApplyFont and style calls in the loop below use
            // the new language.
            currentLanguage = lang;

            if (!initialsed)
            {
                Init();
            }

            LoadFontLanguageMap(lang);
            // Languages without a table use the English one.
            if (!LocalisationData.Map.TryGetValue(lang, out current))
            {
                current = LocalisationData.Map[Language.ENGLISH];
            }

            foreach (var kv in textCompMap)
            {
                // Destroyed components compare equal to null in Unity and are skipped, but their
                // entries stay in the map.
                if (kv.Key != null)
                {
                    Translate(kv.Key, kv.Value.appStringKey,
                        kv.Value.fontStyleKey,
                        kv.Value.isAllowMaterial,
                        kv.Value.args);
                }
            }

            OnLanguageUpdated?.Invoke();
        }

        /// <summary>
        /// Translate and Format string with active language.
        /// </summary>
        public static string GetTranslatedValue(this AppStringKey key, string defaultValue = "", params object[] args)
        {
            // Remote values take precedence. Args are applied only when at least one is given:
            // "Level {0}" with args [3] becomes "Level 3", while with no args the braces stay.
            if (remote != null && remote.TryGetValue(key, out var remoteValue))
            {
                if (args == null || args.Length == 0)
                    return remoteValue;

                return string.Format(remoteValue, args);
            }

            if (current != null && current.TryGetValue(key, out var value))
            {
                if (args == null || args.Length == 0)
                    return value;

                return string.Format(value, args);
            }

            // Also reached before SetLanguage, when both tables are null.
            return defaultValue;
        }
        
        /// <summary>
        /// Translate and Format String with active language.
        /// </summary>
        public static void Translate(this TMP_Text textComp, AppStringKey key, FontStyleKey fontStyleKey = FontStyleKey.Regular,
            bool isAllowMaterial = false, params object[] args)
        {
            if (textComp == null)
                return;

            if (!initialsed)
            {
                Init();
            }

            // Keep track
            if (!textCompMap.ContainsKey(textComp))
            {
                textCompMap.Add(textComp, new TextCompMapping(key, fontStyleKey, isAllowMaterial, args));
            }

            // Only the first font seen is stored, so fonts swapped in later never become the
            // lookup base here.
            if (!originalEnglishFontMap.ContainsKey(textComp))
            {
                originalEnglishFontMap.Add(textComp, textComp.font);
            }

            // The component's existing text is the fallback, so a missing key leaves the text
            // unchanged.
            textComp.text = GetTranslatedValue(key, textComp.text, args);

            textComp.ApplyFont(isAllowMaterial);
            textComp.ApplyTextStyleOverride(key);
        }

        /// <summary>
        /// Reapplies font and style without changing the text or registering the component.
        /// </summary>
        public static void ApplyFontAndTextStyleOverride(this TMP_Text textComp, AppStringKey key, bool isAllowMaterial = false)
        {
            textComp.ApplyFont(isAllowMaterial);
            textComp.ApplyTextStyleOverride(key);
        }

        public static void ApplyTextStyleOverride(this TMP_Text textComp, AppStringKey key)
        {
            // English never gets an override and always restores the saved style.
            if (currentLanguage != Language.ENGLISH &&
                localeTextStyleOverridesConfig != null &&
                localeTextStyleOverridesConfig.TryGetOverride(currentLanguage, key, out var textStyle))
            {
                // Saved once, before the first override, so switching between overridden languages
                // keeps the real originals.
                if (!originalTextStyles.ContainsKey(textComp))
                {
                    originalTextStyles.Add(textComp, new LocaleTextStyle(
                        textComp.fontSize,
                        textComp.wordSpacing,
                        textComp.lineSpacing));
                }

                textComp.ApplyLocaleStyleOverride(textStyle);
                return;
            }

            textComp.TryRestoreOriginalTextStyle();
        }

        private static void ApplyLocaleStyleOverride(this TMP_Text textComp, LocaleTextStyle textStyle)
        {
            // A non-positive size in the override leaves the current size; spacing is applied only
            // when the override sets it.
            if (textStyle.fontSize > 0f)
                textComp.fontSize = textStyle.fontSize * textComp.GetLocaleFontScaleFactor();

            if (textStyle.HasWordSpacing)
                textComp.wordSpacing = textStyle.wordSpacing;

            if (textStyle.HasLineSpacing)
                textComp.lineSpacing = textStyle.lineSpacing;
        }

        private static float GetLocaleFontScaleFactor(this TMP_Text textComp)
        {
            try
            {
                var canvasGameObject = textComp?.canvas?.gameObject;
                // Example: an override size of 24 becomes 72 on a canvas with this tag.
                if (canvasGameObject != null && canvasGameObject.CompareTag("desktop-gametable-canvas"))
                    return 3f;
            }
            catch
            {
                // Any exception while reading the canvas or its tag falls back to no scaling.
                return 1f;
            }

            return 1f;
        }

        private static bool TryRestoreOriginalTextStyle(this TMP_Text textComp)
        {
            // Nothing is restored for components that were never overridden; the saved entry is
            // kept for later switches.
            if (originalTextStyles.TryGetValue(textComp, out var originalTextStyle))
            {
                textComp.fontSize = originalTextStyle.fontSize;

                if (originalTextStyle.HasWordSpacing)
                    textComp.wordSpacing = originalTextStyle.wordSpacing;

                if (originalTextStyle.HasLineSpacing)
                    textComp.lineSpacing = originalTextStyle.lineSpacing;

                return true;
            }

            return false;
        }

        private static void ApplyFont(this TMP_Text textComp, bool isAllowExternalMat)
        {
            // Components with no recorded base font are left alone.
            if (!originalEnglishFontMap.TryGetValue(textComp, out var englishFontAsset))
            {
                return;
            }
            
            FontLanguageMap.LanguageFont languageFont = fontLanguageMap.GetFontAsset(englishFontAsset, currentLanguage);



            // With no mapping for this font and language, the current font stays; the external
            // material is used only when the caller allows it.
            if (languageFont != null)
            {
                textComp.font = languageFont.tmpFont;
                if (languageFont.externalMaterial != null && isAllowExternalMat)
                {
                    textComp.fontMaterial = languageFont.externalMaterial;
                }
            }
        }

        /// <summary>
        /// Allow use font asset from LanguageFont even not from translation content (e.g. UI Config)
        /// </summary>
        public static void SetTMP_FontAssetForLanguage(this TMP_Text textComp, bool isAllowMaterial = false, bool startFromCurrentFont = false)
        {
            if (textComp == null)
                return;

            if (!initialsed)
            {
                Init();
            }

            // Keep track; startFromCurrentFont makes the current font the base from now on.
            if (startFromCurrentFont || !originalEnglishFontMap.ContainsKey(textComp))
            {
                // With startFromCurrentFont set, the component's present font becomes the lookup
                // base from now on.
                originalEnglishFontMap[textComp] = textComp.font;
            }

            textComp.ApplyFont(isAllowMaterial);
        }

        public static void ClearFromLanguageMap(this TMP_Text textComp)
        {
            // Only stops re-translation on language changes; the saved font and style entries
            // remain, and the call does nothing before Init has run.
            textCompMap?.Remove(textComp);
        }

        private static void LoadFontLanguageMap(Language lang)
        {
            var oldMap = fontLanguageMap;
            // The asset path is built from the enum name, e.g. FontMappingAsset_ENGLISH for
            // English.
            var newMap = Resources.Load<FontLanguageMap>($"LanguageGenerated/FontMappingAsset_{lang}");
            if (newMap == null && lang != Language.ENGLISH)
            {
                newMap = Resources.Load<FontLanguageMap>("LanguageGenerated/FontMappingAsset_ENGLISH");
            }

            if (newMap != null)
            {
                // When neither asset loads, the previous map stays in use.
                fontLanguageMap = newMap;
            }

            // Release the previous map once it has been replaced, together with any
            // assets nothing references anymore.
            if (oldMap != null && oldMap != fontLanguageMap)
            {
                // Runs only when a different map replaced the old one, and each such swap also
                // triggers a full unused-asset sweep and a GC pass.
                Resources.UnloadAsset(oldMap);
                Resources.UnloadUnusedAssets();
                System.GC.Collect();
            }
        }

        public static bool TryGetAppStringKey(string key, out AppStringKey appStringKey)
        {
            // The parse is case-insensitive and also accepts numeric strings, so IsDefined rejects
            // numbers such as "999" unless a member has that value.
            return System.Enum.TryParse(key, ignoreCase: true, out appStringKey) &&
                   System.Enum.IsDefined(typeof(AppStringKey), appStringKey);
        }
    }
}
