using PBLocalisationModule;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Utils;

namespace VGExtension
{
    /// <summary>
    /// Extension helpers of the client.
    /// </summary>
    public static partial class Extension
    {
        /// <summary>
        /// The string key that a config text names as an app static config path ("a.b" names
        /// AppStaticConfig_A_B, case ignored); fallback when the text names no key.
        /// </summary>
        public static AppStringKey GetInAppStaticFormat(this string text, AppStringKey fallback)
        {
            if (!string.IsNullOrEmpty(text) &&
                LanguageModule.TryGetAppStringKey(StringUtility.GetAppStaticKey(text), out var key))
                return key;

            return fallback;
        }

        /// <summary>
        /// Formats an amount with Conversions.FormatWithTaxonomy. showInBB shows it in big blinds of
        /// the table (TableDataManager.GameBigBlind) while the table shows stacks in big blinds;
        /// forceBB always does. A zero amount gives emptyText unless that is "DEFAULT".
        /// withCurrencySymbol puts StringUtility.CurrencySymbol in front.
        /// </summary>
        public static string Taxonomy(this double value, Conversions.CURRENCY currency = Conversions.CURRENCY.INTERNATIONAL,
            bool showInBB = false, bool showSpaceBeforeBB = false, string emptyText = "DEFAULT",
            bool withCurrencySymbol = true, bool forceBB = false)
        {
            if (value == 0 && emptyText != "DEFAULT")
                return emptyText;

            return Conversions.FormatWithTaxonomy(currency, value, showInBB && TableDataManager.IsShowStackInBB(),
                showSpaceBeforeBB, TableDataManager.GameBigBlind, withCurrencySymbol ? StringUtility.CurrencySymbol : "",
                forceBB: forceBB);
        }
            public static string Taxonomy(this float value, Conversions.CURRENCY currency = Conversions.CURRENCY.INTERNATIONAL)
            => ((double)value).Taxonomy(currency);

        /// <summary>
        /// The position of the rect transform in the local space of the reference (for example an
        /// anchored position under it).
        /// </summary>
        public static Vector2 GetPositionRelativeToGivenReference(this RectTransform rectTransform, Transform reference)
        {
            return reference.InverseTransformPoint(rectTransform.position);
        }
        public static bool IsNull(this object obj) =>
            obj == null || (obj is UnityEngine.Object unityObject && unityObject == null);
        public static string TaxonomyNoPrefix(this double value, Conversions.CURRENCY currency = Conversions.CURRENCY.INTERNATIONAL)
            => value.Taxonomy(currency, withCurrencySymbol: false);

        public static string TaxonomyNoPrefix(this float value, Conversions.CURRENCY currency = Conversions.CURRENCY.INTERNATIONAL)
            => ((double)value).TaxonomyNoPrefix(currency);

        public static float TryParseFloat(this string value) => StringUtility.TryParseFloat(value);

        /// <summary>
        /// The amount with a K, L or Cr suffix written out in full ("2K" gives "2000").
        /// </summary>
        public static string RemoveKLC(this string amount) => StringUtility.RemoveKLC(amount);

        /// <summary>
        /// The text component that shows the text; language fonts and translations go to it.
        /// </summary>
        public static TMP_Text AsTextMeshMainTextComp(this TMP_Text text) => text;

        /// <summary>
        /// Lays the element out again at once, so its size follows new content in the same frame.
        /// </summary>
        public static void Rebuild(this RectTransform rectTransform) => LayoutRebuilder.ForceRebuildLayoutImmediate(rectTransform);

        /// <summary>
        /// The branded build this client is; DEFAULT unless a build sets another.
        /// </summary>
        public static AppVarient CurrentAppVarient = AppVarient.DEFAULT;

        public static AppVarient GetAppVarient() => CurrentAppVarient;

        /// <summary>
        /// True for the client's own (ElveFen) build, the DEFAULT variant.
        /// </summary>
        public static bool IsElveFen() => GetAppVarient() == AppVarient.DEFAULT;

        /// <summary>
        /// Whether this build is the partner brand's; this client is built as the default one.
        /// </summary>
        public static bool IsCoinPoker() => false;
    }
}
