using Utils;

namespace VGExtension
{
    public static partial class Extension
    {
        /// <summary>
        /// Taxonomy without the currency symbol in front.
        /// </summary>
        public static string TaxonomyNoPrefix(this double value, Conversions.CURRENCY currency = Conversions.CURRENCY.INTERNATIONAL)
        {
            return value.Taxonomy(currency, withCurrencySymbol: false);
        }

        /// <summary>
        /// True for null, and for a Unity object that has been destroyed.
        /// </summary>
        public static bool IsNull(this object value)
        {
            return value == null || (value is UnityEngine.Object unityObject && unityObject == null);
        }

        /// <summary>
        /// Whether this build is the CoinPoker brand; this client is built as the PokerBaazi brand.
        /// </summary>
        public static bool IsCoinPoker() => false;
    }
}
