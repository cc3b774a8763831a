// Stand-in for bstcs.Util.CustomMsgDefine of the maker's helper library: the base class of the program's
// window-message numbers (CustomMsgDefineEx); the program uses none of its own members.
namespace bstcs.Util
{
    public class CustomMsgDefine
    {
    }
}
