// Stand-in for DevExpress LayoutControlGroup: an ordered group of layout items (the LayoutControl's Root, or a captioned sub-group); without borders it shows no caption, and its Padding (kept without borders unless EnableIndentsWithoutBorders is False) frames the designed items.
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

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

        /// <summary>The LayoutControl whose Root this group is.</summary>
        internal LayoutControl OwnerControl { get; set; }

        private bool groupBordersVisible = true;
        private DefaultBoolean enableIndentsWithoutBorders = DefaultBoolean.Default;
        private Padding? padding;
        private AppearanceObject appearanceItemCaption;

        /// <summary>False hides the group's border and caption.</summary>
        public bool GroupBordersVisible
        {
            get => groupBordersVisible;
            set { groupBordersVisible = value; OnChanged(); }
        }

        /// <summary>False drops the padding of a group without borders.</summary>
        public DefaultBoolean EnableIndentsWithoutBorders
        {
            get => enableIndentsWithoutBorders;
            set { enableIndentsWithoutBorders = value; OnChanged(); }
        }

        /// <summary>The room between the group's edge and its items; unset, it is what the designed
        /// size leaves around the items, split evenly.</summary>
        public Padding Padding
        {
            get => padding ?? DesignedPadding();
            set { padding = value; OnChanged(); }
        }

        /// <summary>The look of the captions of the group's items.</summary>
        public AppearanceObject AppearanceItemCaption
        {
            get
            {
                if (appearanceItemCaption == null)
                {
                    appearanceItemCaption = new AppearanceObject();
                    appearanceItemCaption.Changed += (s, e) => OnChanged();
                }
                return appearanceItemCaption;
            }
        }

        /// <summary>The padding in use: none for a borderless group with EnableIndentsWithoutBorders False.</summary>
        internal Padding ActivePadding => !groupBordersVisible && enableIndentsWithoutBorders == DefaultBoolean.False ? new Padding(0, 0, 0, 0) : Padding;

        private Padding DesignedPadding()
        {
            int right = 0, bottom = 0;
            foreach (var item in Items)
            {
                right = System.Math.Max(right, item.Bounds.Right);
                bottom = System.Math.Max(bottom, item.Bounds.Bottom);
            }
            int x = Size.Width > right ? (Size.Width - right) / 2 : 0;
            int y = Size.Height > bottom ? (Size.Height - bottom) / 2 : 0;
            return new Padding(x, x, y, y);
        }
    }
}
