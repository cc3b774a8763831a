// Stand-in for bstcs.Util.Base64Ex of the maker's helper library: only the members the program calls.
using System;
using System.Text;

namespace bstcs.Util
{
    public static class Base64Ex
    {
        /// <summary>
        /// Decodes Base64 text. With utf8 true the bytes are read as UTF-8, otherwise with the
        /// system's default code page. Invalid Base64 gives "".
        /// </summary>
        public static string Decode(string base64, bool utf8)
        {
            try
            {
                byte[] bytes = Convert.FromBase64String((base64 ?? string.Empty).Trim());
                return (utf8 ? Encoding.UTF8 : Encoding.Default).GetString(bytes);
            }
            catch (FormatException)
            {
                return string.Empty;
            }
        }
    }
}
