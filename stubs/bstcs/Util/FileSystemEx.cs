// Stand-in for bstcs.Util.FileSystemEx of the maker's helper library: only the members the program calls.
using System.IO;
using System.Text;

namespace bstcs.Util
{
    public static class FileSystemEx
    {
        /// <summary>The whole file as UTF-8 text; "" when the file does not exist.</summary>
        public static string ReadFile(string path)
        {
            if (!File.Exists(path))
            {
                return string.Empty;
            }
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}
