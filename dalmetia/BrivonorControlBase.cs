using System.Windows.Forms;

namespace dalmetia.Ctrl.布尔按钮
{
    /// <summary>
    /// Base of the library's Brivonor buttons: a user control that repaints itself whole, without
    /// flicker, when its size or style changes.
    /// </summary>
    public class BrivonorControlBase : DevExpress.XtraEditors.XtraUserControl
    {
        public BrivonorControlBase()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
