// Stand-in for DevExpress BaseLayoutItem: one entry of a layout (caption, visibility, and the place the designer gave it); any change re-lays out the LayoutControl it belongs to, once EndInit has ended an init.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : ISupportInitialize
    {
        private string text = string.Empty;
        private bool textVisible = true;
        private LayoutVisibility visibility = LayoutVisibility.Always;

        public string Name { get; set; }

        /// <summary>The caption shown beside the item when TextVisible.</summary>
        public string Text
        {
            get => text;
            set { text = value ?? string.Empty; OnChanged(); }
        }

        public bool TextVisible
        {
            get => textVisible;
            set { textVisible = value; OnChanged(); }
        }

        /// <summary>Never hides the item and its control; Always shows them.</summary>
        public LayoutVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value) return;
                visibility = value;
                OnVisibilityChanged();
                OnChanged();
            }
        }

        /// <summary>The group holding this item; null until it is added to one.</summary>
        public LayoutControlGroup Parent { get; internal set; }

        internal LayoutControl Owner
        {
            get
            {
                var item = this;
                while (item.Parent != null) item = item.Parent;
                return (item as LayoutControlGroup)?.OwnerControl;
            }
        }

        protected virtual void OnVisibilityChanged() { }

        protected void OnChanged()
        {
            if (initCount > 0) return;
            Owner?.RequestLayout();
        }

        private Point location;
        private Size size;
        private int initCount;

        /// <summary>Where the designer put the item in its group (inside the group's padding).</summary>
        public Point Location
        {
            get => location;
            set { location = value; OnChanged(); }
        }

        /// <summary>The designed size; when every item of the Root has one, the control lays the items out by these
        /// places (stretching the free parts) instead of one under the other.</summary>
        public Size Size
        {
            get => size;
            set { size = value; OnChanged(); }
        }

        internal Rectangle Bounds => new Rectangle(location, size);

        private Size textSize;

        /// <summary>The room for the item's caption (0 in a direction: as much as its text needs).</summary>
        public Size TextSize
        {
            get => textSize;
            set { textSize = value; OnChanged(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) OnChanged();
        }
    }
}
