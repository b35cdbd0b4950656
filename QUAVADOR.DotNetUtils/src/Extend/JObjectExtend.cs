using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;

namespace QUAVADOR.DotNetUtils.Extend
{
    public static class JObjectExtend
    {
        /// <summary>
        /// The value under key as text: a plain value as written (numbers in invariant form), an
        /// object or array as its JSON. The key is matched exactly first, then ignoring case. A
        /// missing key or a JSON null gives an empty string.
        /// </summary>
        public static string GetValueEx(this JObject jobject, string key)
        {
            var token = jobject.GetValue(key, StringComparison.OrdinalIgnoreCase);
            if (token == null || token.Type == JTokenType.Null) return string.Empty;
            if (token is JValue value) return Convert.ToString(value.Value, CultureInfo.InvariantCulture);
            return token.ToString(Formatting.None);
        }
    }
}
