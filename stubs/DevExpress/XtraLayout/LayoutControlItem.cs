// Stand-in for DevExpress LayoutControlItem: places one control in a LayoutControl, with its caption label when TextVisible (left of it, or above it with TextLocation Top).
using System.Windows.Forms;
using DevExpress.Utils;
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

        private Locations textLocation = Locations.Default;

        /// <summary>Top puts the caption above the control; any other value beside it.</summary>
        public Locations TextLocation
        {
            get => textLocation;
            set { textLocation = value; OnChanged(); }
        }
    }
}
