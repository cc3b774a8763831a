using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace dalmetia {
    /// <summary>
    /// 虚线, 用于几何图形之间的连接
    /// </summary>
    public class DotLine : UserControl
    {
        public DotLine()
        {
            InitializeComponent();
            // UserPaint is set but OnPaint is not overridden. Any dotted line must come from a
            // Paint handler, since the control itself paints only its background.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint, true);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 代码自动生成区域，请谨慎修改区域中的内容
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
