// Stand-in for DevExpress LayoutControlGroup: an ordered group of layout items (the LayoutControl's Root, or a captioned sub-group).
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new ItemCollection<BaseLayoutItem>(
                item => item.Parent = this,
                item => { if (item.Parent == this) item.Parent = null; });
            Items.Changed += (s, e) => OnChanged();
        }

        /// <summary>The group's items, laid out in this order.</summary>
        public ItemCollection<BaseLayoutItem> Items { get; }

        /// <summary>Adds an item at the end of the group and returns it.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            Items.Add(item);
            return item;
        }

        /// <summary>The LayoutControl whose Root this group is.</summary>
        internal LayoutControl OwnerControl { get; set; }
    }
}
