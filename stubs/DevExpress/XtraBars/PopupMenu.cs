// Stand-in for DevExpress PopupMenu: a context menu of linked bar items; ShowPopup opens it (a ContextMenuStrip) at a screen point; a click raises the item's ItemClick and the menu's ItemClick.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
            ItemLinks = new ItemCollection<BarItem>();
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }

        /// <summary>The items shown in the menu, in order.</summary>
        public ItemCollection<BarItem> ItemLinks { get; }

        /// <summary>Raised after the clicked item's own ItemClick.</summary>
        public event ItemClickEventHandler ItemClick;

        public void ShowPopup(Point screenPoint)
        {
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (var item in ItemLinks)
                menu.Items.Add(item.CreateView(true, args => ItemClick?.Invoke(this, args)));
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
