/*
 * Exercises the localisation module under a Unity host. It covers text and dropdown binders that
 * re-translate when the language changes, a remote string table laid over the bundled one,
 * fallback to English, and per-language font and style overrides. A module initializer puts the
 * style overrides asset in Resources before any test runs. Dispose then drops the remote table,
 * removes the French font map, returns to English and resets the host, so each test starts in
 * English with no remote strings and no font swap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using PBLocalisationModule;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Program.Tests.Client.Localisation
{
    /// <summary>
    /// Classes in the same xUnit collection never run in parallel, which matters because
    /// LanguageModule, Resources and the host are static and shared.
    /// </summary>
    [Collection("Unity")]
    public class LocalisationTests : IDisposable
    {
        /// <summary>
        /// The font test registers its map at this Resources path, and Dispose registers null here
        /// so the French font swap does not leak into later tests.
        /// </summary>
        private const string FrenchFontMapPath = "LanguageGenerated/FontMappingAsset_FRENCH";

        /// <summary>
        /// LanguageModule reads the style overrides once, at its first use, so the asset is in
        /// place before any test runs (as the project's Resources folder would hold it).
        /// </summary>
        [ModuleInitializer]
        internal static void ShipStyleOverrides()
        {
            var config = ScriptableObject.CreateInstance<LocaleTextStyleOverridesConfig>();
            // In French, the Cancel string gets this style. The font test checks its word spacing
            // of 5 on the French label.
            var style = new LocaleTextStyle { fontSize = 20f, overrideWordSpacing = true, wordSpacing = 5f };
            // The key comes from nameof, so renaming the enum member keeps this override entry in
            // step with it.
            UnityHost.Wire(config, "overrides", new List<LocaleTextStyleOverridesConfig.LanguageOverrideEntry>
            {
                new()
                {
                    language = Language.FRENCH,
                    propertyOverrides = new() { new() { key = Key(nameof(AppStringKey.PopupConstant_Cancel)), properties = style } }
                }
            });
            config.Init();
            // Nothing ever unregisters this asset, so the French Cancel override holds for every
            // test in the run.
            Resources.Register("LocaleTextStyle/LocaleTextStyleOverridesConfig", config);
        }

        /// <summary>
        /// xUnit builds a fresh instance per test and calls Dispose after each one, so this cleanup
        /// runs between every pair of tests.
        /// </summary>
        public void Dispose()
        {
            LanguageModule.InitRemoteDict(null);
            Resources.Register(FrenchFontMapPath, null);
            LanguageModule.SetLanguage(Language.ENGLISH);
            UnityHost.Reset();
        }

        /// <summary>
        /// Wraps a key name in the reference type that binders and style overrides use.
        /// </summary>
        private static AppStringKeyReference Key(string name) => new AppStringKeyReference { key = name };

        [Fact]
        public void TextBinderTranslatesAtStartAndOnEachLanguageChange()
        {
            // German is chosen before the label is built, so the binder's very first translation,
            // at startup, is German.
            LanguageModule.SetLanguage(LocalisationLanguageMap.ServerToLanguage["german"]);
            var go = new GameObject("label");
            // The object stays inactive while components and the key map are wired, so the binder
            // does not start with an empty map.
            go.SetActive(false);
            var text = go.AddComponent<TextMeshProUGUI>();
            var binder = go.AddComponent<LocalizedTextBinder>();
            UnityHost.Wire(binder, "textKeyMaps", new List<LocalizedTextBinder.TextKeyMap>
            {
                new() { key = Key("PopupConstant_Cancel"), textComp = text }
            });
            go.SetActive(true);
            // One frame lets the binder's startup run and fill the text.
            UnityHost.Step(0.02f);
            Assert.Equal("Abbrechen", text.text);

            // No frame is stepped here, so this assert shows that a language change re-translates
            // bound text at once.
            LanguageModule.SetLanguage(LocalisationLanguageMap.ServerToLanguage["french"]);
            Assert.Equal("Annuler", text.text);
        }

        [Fact]
        public void DropdownBinderRetranslatesOptionsAndReopensAnOpenList()
        {
            var root = new GameObject("dropdown");
            // The root is inactive until the caption, template and options are in place. The
            // template is a hidden child holding an item with text and toggle components.
            root.SetActive(false);
            var caption = new GameObject("Label").AddComponent<TextMeshProUGUI>();
            caption.transform.SetParent(root.transform);
            var template = new GameObject("Template");
            template.AddComponent<RectTransform>().SetParent(root.transform);
            template.SetActive(false);
            var item = new GameObject("Item");
            item.transform.SetParent(template.transform);
            var dropdownItem = item.AddComponent<TMP_Dropdown.DropdownItem>();
            dropdownItem.text = item.AddComponent<TextMeshProUGUI>();
            dropdownItem.toggle = item.AddComponent<Toggle>();
            var dropdown = root.AddComponent<LocalizedDropdownBinder>();
            dropdown.captionText = caption;
            dropdown.template = (RectTransform)template.transform;
            UnityHost.Wire(dropdown, "localizedOptions", new List<LocalizedDropdownBinder.LocalizedOption>
            {
                new() { key = Key("PopupConstant_Ok") },
                new() { key = Key("PopupConstant_Cancel") }
            });
            root.SetActive(true);
            // A few frames let the binder build its options from the keys. The caption then shows
            // the first option.
            UnityHost.Run(0.05f);
            Assert.Equal(new[] { "OK", "Cancel" }, dropdown.options.Select(o => o.text));
            Assert.Equal("OK", caption.text);

            // The list is opened before the language changes, so the test checks the open list as
            // well as the options.
            dropdown.Show();
            LanguageModule.SetLanguage(Language.GERMAN);
            // Half a second of frames passes before the asserts. By then the list is expanded
            // again and its items show German text, not the old English.
            UnityHost.Run(0.5f);

            Assert.True(dropdown.IsExpanded);
            Assert.Equal("O.K.", caption.text);
            var shown = root.GetComponentsInChildren<TMP_Dropdown.DropdownItem>().Select(i => i.text.text);
            Assert.Equal(new[] { "O.K.", "Abbrechen" }, shown);
        }

        [Fact]
        public void RemoteTableOverridesTheBundledOneAndArgumentsAreFormatted()
        {
            LanguageModule.SetLanguage(Language.FRENCH);
            // The remote table groups keys by section. "popupConstant"/"ok" stands for
            // PopupConstant_Ok, and the "unknown" section must not stop the other entries from
            // loading.
            LanguageModule.InitRemoteDict("{\"popupConstant\":{\"ok\":\"Bien\"},\"common\":{\"tableNameWithBlindsLabel\":\"{2}: {0}/{1}\"},\"unknown\":{\"key\":\"x\"}}");

            Assert.Equal("Bien", AppStringKey.PopupConstant_Ok.GetTranslatedValue());
            // The remote pattern "{2}: {0}/{1}" with arguments 1, 2 and "NLH" gives "NLH: 1/2".
            // The leading "" is the fallback argument, the same slot that returns "kept" for Empty
            // below.
            Assert.Equal("NLH: 1/2", AppStringKey.Common_TableNameWithBlindsLabel.GetTranslatedValue("", 1, 2, "NLH"));
            // Cancel is missing from the remote table, so the bundled French string is still used.
            Assert.Equal("Annuler", AppStringKey.PopupConstant_Cancel.GetTranslatedValue());
            Assert.Equal("kept", AppStringKey.Empty.GetTranslatedValue("kept"));
        }

        [Fact]
        public void LanguageWithoutTableFallsBackToEnglish()
        {
            // Casting to a value with no string table makes the lookup fall back to the English
            // text.
            LanguageModule.SetLanguage((Language)99);
            Assert.Equal("Cancel", AppStringKey.PopupConstant_Cancel.GetTranslatedValue());
        }

        [Fact]
        public void FontAndStyleOverridesApplyForTheLanguageAndRestoreAfter()
        {
            var englishFont = ScriptableObject.CreateInstance<TMP_FontAsset>();
            englishFont.name = "Inter-Regular";
            var frenchFont = ScriptableObject.CreateInstance<TMP_FontAsset>();
            var map = ScriptableObject.CreateInstance<FontLanguageMap>();
            map.fontTrees.Add(new FontLanguageMap.EnglishFontNode
            {
                englishDriverFont = englishFont,
                fonts = { new FontLanguageMap.LanguageFont { language = Language.FRENCH, tmpFont = frenchFont } }
            });
            map.Init();
            Resources.Register(FrenchFontMapPath, map);

            var canvas = new GameObject("canvas") { tag = "desktop-gametable-canvas" };
            canvas.AddComponent<Canvas>();
            var text = new GameObject("label").AddComponent<TextMeshProUGUI>();
            text.transform.SetParent(canvas.transform);
            text.font = englishFont;
            text.fontSize = 30f;
            text.wordSpacing = 1f;
            text.lineSpacing = 2f;
            // Translate binds the label to the key, so the later language changes update its text
            // and look.
            text.Translate(AppStringKey.PopupConstant_Cancel);

            LanguageModule.SetLanguage(Language.FRENCH);
            // In French, the text, the mapped font, the size and the override's word spacing of 5
            // all change. Line spacing stays at 2.
            Assert.Equal(("Annuler", frenchFont, 60f, 5f, 2f), (text.text, text.font, text.fontSize, text.wordSpacing, text.lineSpacing));

            LanguageModule.SetLanguage(Language.ENGLISH);
            // Going back to English restores the label's own font, size 30 and word spacing 1, so
            // the English values must have been kept.
            Assert.Equal(("Cancel", englishFont, 30f, 1f, 2f), (text.text, text.font, text.fontSize, text.wordSpacing, text.lineSpacing));
        }
    }
}
