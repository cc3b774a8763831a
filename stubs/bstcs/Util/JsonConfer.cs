// Stand-in for bstcs.Util.JsonConfer of the maker's helper library: only the members the program calls.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace bstcs.Util
{
    public static class JsonConfer
    {
        /// <summary>Parses JSON configuration text; null when it is empty or not valid JSON.</summary>
        public static JToken ReadStr(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            try
            {
                return JToken.Parse(json);
            }
            catch (JsonReaderException)
            {
                return null;
            }
        }
    }
}
