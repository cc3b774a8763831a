// Stand-in for DevExpress BarToggleSwitchItem: an on/off bar item shown as a checkable button; clicking flips Checked.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarToggleSwitchItem : BarItem
    {
        private object editValue = false;

        /// <summary>On when EditValue is true.</summary>
        public bool Checked
        {
            get => editValue is bool b && b;
            set => EditValue = value;
        }

        /// <summary>The item's value: true/false for the switch; any other value is kept and shows the switch off.</summary>
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                UpdateViews();
            }
        }

        protected override void OnViewClick(ToolStripItem view)
        {
            Checked = !Checked;
        }

        protected override void ApplyState(ToolStripItem view)
        {
            base.ApplyState(view);
            if (view is ToolStripButton button) button.Checked = Checked;
            else if (view is ToolStripMenuItem menuItem) menuItem.Checked = Checked;
        }
    }
}
