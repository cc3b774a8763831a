// Stand-in for DevExpress BarItemLinkCollection: the items a menu shows, in order; an item added with beginGroup starts a new group (a separator line before it).
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : ItemCollection<BarItem>
    {
        private readonly HashSet<BarItem> groupStarts = new HashSet<BarItem>();

        public void Add(BarItem item, bool beginGroup)
        {
            if (beginGroup) groupStarts.Add(item);
            else groupStarts.Remove(item);
            Add(item);
        }

        internal bool BeginsGroup(BarItem item) => groupStarts.Contains(item);
    }
}
