// Stand-in for bstcs.Util.RegexEx of the maker's helper library: only the members the program calls.
using System.Text.RegularExpressions;

namespace bstcs.Util
{
    public static class RegexEx
    {
        /// <summary>True when the pattern matches somewhere in the text (null text never matches).</summary>
        public static bool IsMatched(string text, string pattern)
        {
            return text != null && Regex.IsMatch(text, pattern);
        }
    }
}
