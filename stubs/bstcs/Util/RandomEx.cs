// Stand-in for bstcs.Util.RandomEx of the maker's helper library: only the members the program calls.
using System;
using System.Text;

namespace bstcs.Util
{
    public static class RandomEx
    {
        private static readonly Random _random = new Random();
        private static readonly object _lock = new object();

        /// <summary>A string of the given length drawn from the given characters.</summary>
        public static string RandStr(int length, string charset)
        {
            StringBuilder sb = new StringBuilder(length);
            lock (_lock)
            {
                for (int i = 0; i < length; i++)
                {
                    sb.Append(charset[_random.Next(charset.Length)]);
                }
            }
            return sb.ToString();
        }

        /// <summary>A number from min to max, both included.</summary>
        public static int RandInt(int min, int max)
        {
            lock (_lock)
            {
                return _random.Next(min, max + 1);
            }
        }
    }
}
