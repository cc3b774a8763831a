/*
 * Draws a single vertical line in ForeColor inside a plain WinForms user control. The line is
 * placed by Offset from the left edge and trimmed by Y0 at the top and Y1 at the bottom.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 一条竖线,不知道为啥不用devx的控件会内存报错
    /// </summary>
    public class VLine : UserControl
    {

        #region 自定义属性

        [Category("自定义"), Description("左边偏移量")]
        public int Offset
        {
            get;
            set;
        }
        
        


        private int _y0;

        [Category("自定义"), Description("横线的起始位置，默认为0")]
        public int Y0
        {
            get { return _y0; }
            set { _y0 = value; }
        }

        private int _y1;

        [Category("自定义"), Description("横线的终止位置偏移量，默认为0")]
        public int Y1
        {
            get { return _y1; }
            set { _y1 = value; }
        }
        #endregion
        #region 构造析构函数
        public VLine()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Pen pen = new Pen(this.ForeColor))
            {
                // The end point is measured up from the bottom edge: with Height 100, Y0 10 and Y1
                // 5 the line runs from y 10 to y 95. Changing these properties does not repaint by
                // itself.
                g.DrawLine(pen, new Point(this.Offset, this.Y0), new Point(this.Offset, this.Height - this.Y1));
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  被设置后刷新
        /// </summary>
        private void RefreshLine()
        {
            this.Refresh();
        }

        #endregion


        private IContainer components;

    }
}
