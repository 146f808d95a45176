using PBLocalisationModule;
using UnityEngine;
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
    }
}
