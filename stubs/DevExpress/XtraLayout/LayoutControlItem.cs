// Stand-in for DevExpress LayoutControlItem: places one control in a LayoutControl, with its caption label when TextVisible.
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Control Control
        {
            get => control;
            set
            {
                control = value;
                OnVisibilityChanged();
                OnChanged();
            }
        }

        protected override void OnVisibilityChanged()
        {
            if (control != null) control.Visible = Visibility == LayoutVisibility.Always;
        }
    }
}
