// Stand-in for DevExpress BarManager: owns a form's bar items and its bar dock controls; setting Form puts the dock controls on that form.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarManager : Component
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
            }
        }

        public ItemCollection<BarItem> Items { get; }

        public ItemCollection<BarDockControl> DockControls { get; }

        private void AttachDockControl(BarDockControl dock)
        {
            if (form != null && dock != null && dock.Parent == null)
                form.Controls.Add(dock);
        }
    }
}
