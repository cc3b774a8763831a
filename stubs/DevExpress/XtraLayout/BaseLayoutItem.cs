// Stand-in for DevExpress BaseLayoutItem: one entry of a layout (caption, visibility); any change re-lays out the LayoutControl it belongs to.
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem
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
            Owner?.RequestLayout();
        }
    }
}
