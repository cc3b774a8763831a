// Stand-in for bstcs.Util.ThrowFieldObject of the maker's helper library: only the members the program calls.
using System;

namespace bstcs.Util
{
    /// <summary>An exception carrying a message about a bad value.</summary>
    public class ThrowFieldObject : Exception
    {
        public ThrowFieldObject(string message) : base(message)
        {
        }
    }
}
