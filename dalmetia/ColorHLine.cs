/*
 * Draws a one-pixel horizontal line in a chosen color along the top edge of the control, from the
 * left edge across the full width. The color is held in one field that OnPaint reads each time it
 * paints. The constructor turns on user painting, double buffering and redraw on resize, so the
 * line is drawn again at every size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia {
    /// <summary>
    /// 同DotLine, 额外添加了线条颜色属性
    /// </summary>
    public class ColorHLine : UserControl
    {
        /// <summary>
        /// Holds Color.Empty until LineColor is set, and Color.Empty is fully transparent, so an
        /// unset line paints nothing visible.
        /// </summary>
        private Color m_LineColor;

        public ColorHLine()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint, true);
        }
        #region 自定义属性

        /// <summary>
        /// 线条颜色
        /// </summary>
        [Category("自定义属性")]
        [Description("线条颜色")]
        public Color LineColor
        {
            get
            {
                return this.m_LineColor;
            }
            set
            {
                // Setting the color does not invalidate the control, so the new color appears only
                // at the next repaint, such as after a resize.
                this.m_LineColor = value;
            }
        }
        #endregion



        protected override void OnPaint(PaintEventArgs e)
        {
                Pen pen = new Pen(this.LineColor, 1f);
                pen.Color = this.LineColor;
                e.Graphics.DrawLine(pen, 0, 0, this.Width, 0);
                pen.Dispose();
        }


        #region 代码自动生成区域，请谨慎修改区域中的内容
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
