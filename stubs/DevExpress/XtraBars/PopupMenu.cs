// Stand-in for DevExpress PopupMenu: a context menu of linked bar items; ShowPopup opens it (a ContextMenuStrip) at a screen point, with a separator before each item that begins a group; a click raises the item's ItemClick and the menu's ItemClick.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }

        /// <summary>The items shown in the menu, in order.</summary>
        public BarItemLinkCollection ItemLinks { get; }

        /// <summary>Raised after the clicked item's own ItemClick.</summary>
        public event ItemClickEventHandler ItemClick;

        public void ShowPopup(Point screenPoint)
        {
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (var item in ItemLinks)
            {
                if (ItemLinks.BeginsGroup(item) && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(item.CreateView(true, args => ItemClick?.Invoke(this, args)));
            }
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The ribbon the menu belongs to (null: the Manager's form).</summary>
        public RibbonControl Ribbon { get; set; }

        // The menu is built afresh each time it is shown, so nothing waits for the end of an init.
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
