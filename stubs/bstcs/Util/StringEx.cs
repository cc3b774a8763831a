// Stand-in for the string extension methods of the maker's helper library bstcs.Util: only the members the program calls.
using System;

namespace bstcs.Util
{
    public static class StringEx
    {
        /// <summary>The text without the given prefix; unchanged when it does not start with it.</summary>
        public static string Drop(this string text, string prefix)
        {
            if (text != null && !string.IsNullOrEmpty(prefix) && text.StartsWith(prefix, StringComparison.Ordinal))
            {
                return text.Substring(prefix.Length);
            }
            return text;
        }

        /// <summary>The pieces of the text between the separators (empty pieces kept).</summary>
        public static string[] CutBy(this string text, string separator)
        {
            return text.Split(new[] { separator }, StringSplitOptions.None);
        }
    }
}
