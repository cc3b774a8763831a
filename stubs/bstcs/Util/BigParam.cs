// Stand-in for bstcs.Util.BigParam of the maker's helper library: only the members the program calls.
using System.Dynamic;

namespace bstcs.Util
{
    /// <summary>A bag of named values passed between the program's parts.</summary>
    public class BigParam
    {
        /// <summary>The values, read and written by name (e.g. value.maxCount).</summary>
        public dynamic value { get; set; } = new ExpandoObject();
    }
}
