// Stand-in for DevExpress BarButtonItem: a bar item shown as a button (or menu entry) that raises ItemClick when clicked; its ItemShortcut shows in menus and, pressed on the BarManager's form, clicks it.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        private BarShortcut itemShortcut = BarShortcut.Empty;

        public int Id { get; set; }

        /// <summary>Any object the caller keeps with the item (besides Tag).</summary>
        public object UserDesignerTag { get; set; }

        public BarShortcut ItemShortcut
        {
            get => itemShortcut;
            set { itemShortcut = value ?? BarShortcut.Empty; UpdateViews(); }
        }

        protected override void ApplyState(ToolStripItem view)
        {
            base.ApplyState(view);
            if (view is ToolStripMenuItem menuItem)
                menuItem.ShortcutKeyDisplayString = itemShortcut.Key == Keys.None ? null : itemShortcut.ToString();
        }
    }
}
