// Stand-in for bstcs.Util.DateTimeEx of the maker's helper library: only the members the program calls.
using System;

namespace bstcs.Util
{
    public static class DateTimeEx
    {
        /// <summary>The current time as "yyyy-MM-dd HH:mm:ss".</summary>
        public static string GetCurrTime() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>The current date as "yyyyMMdd".</summary>
        public static string GetCurrDateV2() => DateTime.Now.ToString("yyyyMMdd");
    }
}
