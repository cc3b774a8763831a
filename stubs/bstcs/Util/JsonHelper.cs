// Stand-in for bstcs.Util.JsonHelper of the maker's helper library: only the members the program calls.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace bstcs.Util
{
    public static class JsonHelper
    {
        /// <summary>Parses JSON object text; null for empty text, invalid JSON or a non-object.</summary>
        public static JObject StrToJObject(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            try
            {
                return JToken.Parse(json) as JObject;
            }
            catch (JsonReaderException)
            {
                return null;
            }
        }

        /// <summary>The object as compact JSON text ("" for null).</summary>
        public static string FormatJson(JObject jObject)
        {
            return jObject == null ? string.Empty : jObject.ToString(Formatting.None);
        }
    }
}
