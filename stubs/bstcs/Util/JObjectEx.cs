// Stand-in for the JObject extension methods of the maker's helper library bstcs.Util: only the members the program calls.
using System;
using Newtonsoft.Json.Linq;

namespace bstcs.Util
{
    public static class JObjectEx
    {
        /// <summary>The value under key as text, or def when the key is missing or null.</summary>
        public static string GetStringValue(this JObject jObject, string key, string def)
        {
            JToken token = jObject?[key];
            if (token == null || token.Type == JTokenType.Null)
            {
                return def;
            }
            return token.ToString();
        }

        /// <summary>The value under key as a short, or def when it is missing or not a short.</summary>
        public static short GetInt16Value(this JObject jObject, string key, short def)
        {
            JToken token = jObject?[key];
            if (token == null || token.Type == JTokenType.Null)
            {
                return def;
            }
            return short.TryParse(token.ToString(), out short value) ? value : def;
        }
    }
}
