// Stand-in for the bool extension methods of the maker's helper library bstcs.Util: only the members the program calls.
namespace bstcs.Util
{
    public static class BoolEx
    {
        public static bool IsTrue(this bool value)
        {
            return value == true;
        }

        public static bool IsFalse(this bool value)
        {
            return value == false;
        }
    }
}
