// Stand-in for bstcs.Util.BigParam of the maker's helper library: the program only makes one (no member is called).
namespace bstcs.Util
{
    /// <summary>A bag of named values passed between the program's parts.</summary>
    public class BigParam
    {
    }
}
