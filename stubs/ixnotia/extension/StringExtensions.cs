// Stand-in for the string extension methods of the maker's helper library ixnotia.extension: only the members the program calls.
namespace ixnotia.extension
{
    public static class StringExtensions
    {
        /// <summary>True for a null or empty text, as string.IsNullOrEmpty.</summary>
        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }
}
