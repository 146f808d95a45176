using Newtonsoft.Json;

namespace PBCommon.Utils
{
    public static class BaseUtils
    {
        /// <summary>
        /// One-line JSON of any object, for logs; null gives "null".
        /// </summary>
        public static string ConvertToString(this object obj) => JsonConvert.SerializeObject(obj);
    }
}
