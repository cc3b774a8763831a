// Stand-in for bstcs.Util.TerminalScreen of the maker's helper library: only the members the program calls.
using System;

namespace bstcs.Util
{
    public static class TerminalScreen
    {
        /// <summary>The name of this computer.</summary>
        public static string GetHostName()
        {
            return Environment.MachineName;
        }
    }
}
