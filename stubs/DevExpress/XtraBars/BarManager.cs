// Stand-in for DevExpress BarManager: owns a form's bar items and its bar dock controls; setting Form puts the dock controls on that form (after EndInit when in an init) and makes the items' shortcuts work on it.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;

        public BarManager()
        {
            Items = new ItemCollection<BarItem>();
            DockControls = new ItemCollection<BarDockControl>(AttachDockControl, null);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>The form (or control) the bars belong to.</summary>
        public Control Form
        {
            get => form;
            set
            {
                form = value;
                foreach (var dock in DockControls) AttachDockControl(dock);
                HookShortcuts();
            }
        }

        public ItemCollection<BarItem> Items { get; }

        public ItemCollection<BarDockControl> DockControls { get; }

        private void AttachDockControl(BarDockControl dock)
        {
            if (initCount == 0 && form != null && dock != null && dock.Parent == null)
                form.Controls.Add(dock);
        }

        private int initCount;
        private Form hookedForm;

        /// <summary>The next free item Id.</summary>
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount == 0 || --initCount > 0) return;
            foreach (var dock in DockControls) AttachDockControl(dock);
        }

        /// <summary>Lets the form see keys first, so that a key pressed anywhere on it clicks the item whose ItemShortcut it is.</summary>
        private void HookShortcuts()
        {
            if (hookedForm != null) hookedForm.KeyDown -= FormKeyDown;
            hookedForm = form as Form;
            if (hookedForm == null) return;
            hookedForm.KeyPreview = true;
            hookedForm.KeyDown += FormKeyDown;
        }

        /// <summary>While the focus is in a text box, plain keys (Delete, Shift+arrows...) edit the text; only Ctrl and Alt
        /// combinations are shortcuts there.</summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            Control focused = hookedForm;
            while (focused is ContainerControl container && container.ActiveControl != null) focused = container.ActiveControl;
            if (focused is TextBoxBase && (e.Modifiers & (Keys.Control | Keys.Alt)) == 0) return;
            foreach (var item in Items)
            {
                if (item is BarButtonItem button && button.Enabled && button.ItemShortcut.Key != Keys.None && button.ItemShortcut.Key == e.KeyData)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    button.PerformClick();
                    return;
                }
            }
        }
    }
}
