// Stand-in for DevExpress DropDownButton: a Button that, after raising Click, drops down its PopupMenu under itself.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : Button
    {
        /// <summary>The menu shown under the button when it is clicked; null shows none.</summary>
        public PopupMenu DropDownControl { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl != null && IsHandleCreated)
                DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }
}
