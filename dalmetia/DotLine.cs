using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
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
            // UserPaint with ResizeRedraw: OnPaint draws the line again at every size.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A dotted line in ForeColor along the top row, across the full width.
            using (Pen pen = new Pen(this.ForeColor, 1f) { DashStyle = DashStyle.Dot })
            {
                e.Graphics.DrawLine(pen, 0, 0, this.Width, 0);
            }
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
