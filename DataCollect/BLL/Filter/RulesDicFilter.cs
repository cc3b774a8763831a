/*
 * Exposes a shared CheckList slot: DeleteList reports whether it is null, and PrepareList casts it
 * back to RulesDicFilter.
 */
namespace DataCollect.BLL.Filter
{
    internal class RulesDicFilter
    {
        internal static object CheckList;

        internal static bool DeleteList()
        {
            return CheckList == null;
        }

        internal static RulesDicFilter PrepareList()
        {
            return (RulesDicFilter)CheckList;
        }
    }
}
