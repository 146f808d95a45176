using System;
using Newtonsoft.Json;

namespace PBCommon.Utils
{
    public static class BaseUtils
    {
        /// <summary>
        /// One-line JSON of any object, for logs; null gives "null".
        /// </summary>
        public static string ConvertToString(this object obj) => JsonConvert.SerializeObject(obj);

        /// <summary>
        /// The object that the JSON text describes; malformed JSON throws JsonException.
        /// </summary>
        public static T ConvertToClassType<T>(this string json) => JsonConvert.DeserializeObject<T>(json);

        /// <summary>
        /// As ConvertToClassType, but text that does not convert is logged and gives default(T).
        /// </summary>
        public static T SafeConvertToClassType<T>(this string json)
        {
            try
            {
                return json.ConvertToClassType<T>();
            }
            catch (Exception e)
            {
                PBLogger.Instance.Error(e, false);
                return default;
            }
        }
    }
}
