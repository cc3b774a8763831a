// Stand-in for bstcs.Util.DebugInfo of the maker's helper library: only the members the program calls.
using System;
using System.Diagnostics;

namespace bstcs.Util
{
    public static class DebugInfo
    {
        /// <summary>Writes a message in red to the console (and to the trace listeners).</summary>
        public static void WriteRed(string message)
        {
            ConsoleColor old = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(message);
            Console.ForegroundColor = old;
            Trace.WriteLine(message);
        }

        /// <summary>Writes an exception with its stack trace to the trace listeners and stderr.</summary>
        public static void TracePrint(Exception ex)
        {
            Trace.WriteLine(ex.ToString());
            Console.Error.WriteLine(ex.ToString());
        }
    }
}
